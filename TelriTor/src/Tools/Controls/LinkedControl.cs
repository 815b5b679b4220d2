/*
 * Pairs a Windows Forms control with a base link string and a list of integer links; each is a
 * plain settable reference, and all three are set together by the constructor.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Design;

namespace TelriTor.Tools.Controls
{
    public class LinkedControl
    {
        private System.Windows.Forms.Control control;

        public System.Windows.Forms.Control Control
        {
            get { return control; }
            set { control = value; }
        }
        private List<int> links;

        public List<int> Links
        {
            get { return links; }
            set { links = value; }
        }
        private string baseLink;

        public string BaseLink
        {
            get { return baseLink; }
            set { baseLink = value; }
        }

        /// <summary>
        /// Stores the list reference as given rather than a copy, so later changes to the caller's
        /// list show through Links; null arguments are not checked.
        /// </summary>
        public LinkedControl(System.Windows.Forms.Control c, string baseLink, List<int> links)
        {
            this.control = c;
            this.baseLink = baseLink;
            this.links = links;
        }
    }
}
