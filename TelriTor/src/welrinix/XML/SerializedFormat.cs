/*
 * Two serialization formats, Binary and Document, as plain enum values.
 */
using System.Xml.Serialization;

namespace welrinix.XML
{
	public enum SerializedFormat { Binary, Document };
}
