/*
 * Models one network device type: it defines its fixed identity, the link addresses of its network
 * settings, the tab pages it shows and the option lists for its two function data types. The
 * constructor fills the shared phoneNumbers list, which both TimerTick and ProcessMessages walk.
 * Incoming message batches are routed by the link of their first message: phone-number links go to
 * every phone number, current network values and the device clock are decoded here, and the rest
 * goes to the base class. A factory reset starts a stopwatch when it is sent. A reply with the
 * same link within five seconds raises OnFactoryResetDone.
 */
using System;
using System.Collections.Generic;
using TelriTor.Communication;
using System.IO.Ports;
using System.Diagnostics;
using static TelriTor.Tabpages.TabDefinition;
using TelriTor.Tools.Converters;
using TelriTor.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using TelriTor.Tools;
using TelriTor.Errors;
using System.Drawing;
using TelriTor.Devices.DeviceParts;
using TelriTor.Devices.Functions;
using TelriTor.Translation;
using log4net;
using System.Net;
using TelriTor.Tabpages.Multicom3;
using TelriTor.Tabpages.Multicom5;
using TelriTor.Tabpages.Standard;
using TelriTor.Tabpages.General;
using TelriTor.Login;
using System.Reflection;


namespace TelriTor.Devices
{
	public partial class Multicom5 : GarrevexNetworkDevice, INetworkDevice, IMulticom, IPhoneNumberContainer
	{

		#region Static members
		public static int DeviceID { get { return 0x422A; } }
		public static string GarrevexName { get { return "Multicom5"; } }
		static List<DataSettingTable> dataSettingsTables;
		#endregion

		private GarrevexDevice.EventGarrevexDeviceChangedDelegate deviceChangedHandler;
		private int codeLength;
		private enmMastercodeCheckStatus checkMasterCodeStatus;
		private string lastCheckedMasterCode;
		private DateTime checkStarted;
		private enmSetMasterCodeStatus setMasterCodeStatus;
		private GarrevexMessage bmSetMasterCode;
		private DateTime setMasterCodeStart;

		#region Override members
		/// <summary>
		/// Returns the static DeviceID, so the instance and static identifiers always agree.
		/// </summary>
		public override int DeviceId
		{
			get { return DeviceID; }
		}

		public override string DeviceType
		{
			get { return GarrevexName; }
		}

		public override string DeviceTypeName
		{
			get { return "DEVICE_GARREVEX_MULTICOM5"; }
		}



		[XmlIgnore]
		public override string LinkNameGetDeviceNr
		{
			get { return Links.LINK_MULTICOM5CFG_DEVICENR.ToString(); }
		}


		[XmlIgnore]
		public override string LinkNameGetSerialNr
		{
			get { return Links.LINK_JGA112_SERIALNR.ToString(); }
		}

		[XmlIgnore]
		public override string LinkNameGetName
		{
			get { return Links.LINK_MULTICOM5CFG_NAME___00.ToString(); }
		}

		[XmlIgnore]
		public override string LinkNameCanBusSpeed
		{
			get { return Links.LINK_MULTICOM5CFG_CANBUSSPEED.ToString(); }
		}

		[XmlIgnore]
		public override string LinkNameDebugLevel
		{
			get { return Links.LINK_MULTICOM5CFG_DEBUGLEVEL.ToString(); }
		}

		[XmlIgnore]
		public override System.Drawing.Image Image
		{
			get
			{
				System.Reflection.Assembly assembly = System.Reflection.Assembly.GetAssembly(this.GetType());
				// Takes the first namespace segment, e.g. "TelriTor" from "TelriTor.Devices", to
				// build the embedded resource name.
				string projname = this.GetType().Namespace.ToString().Split('.')[0]; //The project namespace
				System.IO.Stream st = assembly.GetManifestResourceStream(projname + @".Images.Multicom3.gif");
				if (st != null)
				{
					return Image.FromStream(st);
				}
				else
				{
					// Fallback when the device image resource is absent: the executing assembly's
					// print image, or null if that is missing too.
					assembly = System.Reflection.Assembly.GetExecutingAssembly();
					st = assembly.GetManifestResourceStream(@"TelriTor.Images.Print.gif");
					if (st != null)
					{
						return Image.FromStream(st);
					}
					else
					{
						return null;
					}
				}
			}
		}


		/// <summary>
		/// Link addresses for the configured network settings; the LinkCurrent values below are
		/// those the device reports, and ProcessMessages decodes the first four of them.
		/// </summary>
		[XmlIgnore]
		public override ushort LinkConfigIP { get { return 0x10C0; } }
		[XmlIgnore]
		public override ushort LinkSubnet { get { return 0x10C4; } }
		[XmlIgnore]
		public override ushort LinkGateway { get { return 0x10C8; } }
		[XmlIgnore]
		public override ushort LinkDNS { get { return 0x10D8; } }
		[XmlIgnore]
		public override ushort LinkNTP { get { return 0x10DC; } }

		[XmlIgnore]
		public override ushort LinkCurrentIP { get { return 0x1DF8; } }
		[XmlIgnore]
		public override ushort LinkCurrentSubnet { get { return 0x1DF9; } }
		[XmlIgnore]
		public override ushort LinkCurrentGateway { get { return 0x1DFA; } }
		[XmlIgnore]
		public override ushort LinkCurrentDNS { get { return 0x1DFB; } }
		[XmlIgnore]
		public override ushort LinkCurrentNTP { get { return 0x1DFC; } }
		[XmlIgnore]
		public override ushort LinkMAC { get { return 0x2030; } }

		#endregion

		/// <summary>
		/// Creates 8 × 4 = 32 phone numbers indexed by (i, j), plus one built from the single value
		/// 32, giving 33 in all. The phoneNumbers field initializer runs before this body, so the
		/// list already exists.
		/// </summary>
		public Multicom5()
		{
			//Create all garrevex phone numbers
			for (int i = 0; i < 8; i++)
			{
				for (int j = 0; j < 4; j++)
				{
					phoneNumbers.Add(new PhoneNumber(this, i, j));
				}
			}
			phoneNumbers.Add(new PhoneNumber(this, 32));
		}


		/// <summary>
		/// All available errors
		/// </summary>
		/// <returns></returns>
		public override List<Error> GetErrors()
		{
			List<Error> errors = new List<Error>();
			// Builds one Error per DeviceErrors value, using the enum's integer as the number and
			// its identifier as the name.
			foreach (DeviceErrors E in Enum.GetValues(typeof(DeviceErrors)))
			{
				int nr = (int)E;
				string name = Enum.GetName(typeof(DeviceErrors), E);

				Error err = new Error(nr, name, this);
				string t = err.Text;
				errors.Add(err);
			}
			return errors;
		}

		public override void ResetErrors()
		{
			base.ResetErrors();
		}

		Stopwatch swResetFactory = new Stopwatch();
		/// <summary>
		/// Sends link 0x1C01 and restarts the stopwatch. OnFactoryResetDone fires only if the
		/// 0x1C01 reply arrives while the stopwatch is still running.
		/// </summary>
		public override void ResetToFactory(GarrevexDevice.enmFactoryResetType resetType)
		{
			Connection.SendMessage(new GarrevexMessage(this, 0x1C01));
			swResetFactory.Reset();
			swResetFactory.Start();
		}

		public override List<TabDef> GetTabPages()
		{
			List<TabDef> tabDefs = new List<TabDef>();
			// Each index is taken from tabDefs.Count, so it equals the tab's position. The
			// device-specific pages come before the base pages.
			tabDefs.Add(new TabDef(tabDefs.Count, typeof(tabPageGeneral), enmLoginLevel.LEVEL1));
			tabDefs.Add(new TabDef(tabDefs.Count, typeof(tabPageMulticomPhonebook), enmLoginLevel.LEVEL1));

			tabDefs.Add(new TabDef(tabDefs.Count, typeof(tabPageMulticom5Inputs), enmLoginLevel.LEVEL1));
			tabDefs.Add(new TabDef(tabDefs.Count, typeof(tabPageMulticom5Outputs), enmLoginLevel.LEVEL1));
			tabDefs.Add(new TabDef(tabDefs.Count, typeof(tabPageMulticom5Unlock), enmLoginLevel.LEVEL1));
			tabDefs.Add(new TabDef(tabDefs.Count, typeof(tabPageMulticom5Phone), enmLoginLevel.LEVEL1));
			tabDefs.Add(new TabDef(tabDefs.Count, typeof(tabPageMulticom5Keylock), enmLoginLevel.LEVEL1));

			tabDefs.Add(new TabDef(tabDefs.Count, typeof(tabPageNetworkSettings), enmLoginLevel.LEVEL1));
			tabDefs.Add(new TabDef(tabDefs.Count, typeof(tabPageErrors), enmLoginLevel.LEVEL1));
			tabDefs.Add(new TabDef(tabDefs.Count, typeof(tabPageBackup), enmLoginLevel.LEVEL1));

			tabDefs.AddRange(base.GetTabPages()); //All other default settings


			return tabDefs;
		}

		public override void TimerTick()
		{
			// Each phone number is ticked before the base device.
			foreach (PhoneNumber p in phoneNumbers)
			{
				p.TimerTick();
			}
			base.TimerTick();
			// After 5000 ms the stopwatch is stopped, so a later 0x1C01 reply no longer counts as
			// a reset confirmation.
			if (swResetFactory.IsRunning && swResetFactory.ElapsedMilliseconds > 5000)
			{
				swResetFactory.Reset();
			}
		}

		string encryptKey = "ENCRYPTION_KEY_PLACEHOLDER";

		List<PhoneNumber> phoneNumbers = new List<PhoneNumber>();

		public override ControlData ProcessMessages(List<GarrevexMessage> recMessages, bool unit)
		{
			// Only the first message's link selects the branch, so the list must not be empty; an
			// empty list throws ArgumentOutOfRangeException.
			GarrevexMessage msg = recMessages[0];


			switch (msg.Link)
			{
				case 0x1C10:
				case 0x1C11:
				case 0x1C12:
				case 0x1C13:
				case 0x1C14:
				case 0x1C15:
				case 0x1C16:
				case 0x1C17:
					// Every message in the batch is offered to every phone number. After the
					// break, the batch still reaches base.ProcessMessages at the end.
					foreach (GarrevexMessage msg2 in recMessages)
					{
						foreach (PhoneNumber p in phoneNumbers)
						{
							p.ProcessMessage(msg2);
						}
					}
					break;
				case 0x1C01: //Reset to defaults

					if (swResetFactory.IsRunning)
					{
						OnFactoryResetDone();
						swResetFactory.Reset();
					}
					return base.ProcessMessages(recMessages, unit);

				case 0x1DF8:
					// A 4-byte Data array gives an IPv4 address and a 16-byte array gives IPv6.
					// After the value is stored, the base class still processes the message.
					IPAddress = new System.Net.IPAddress(msg.Data);
					return base.ProcessMessages(recMessages, unit);
				case 0x1DF9:
					Subnet = new System.Net.IPAddress(msg.Data);
					return base.ProcessMessages(recMessages, unit);
				case 0x1DFA:
					Gateway = new System.Net.IPAddress(msg.Data);
					return base.ProcessMessages(recMessages, unit);
				case 0x1DFB:
					DnsServer = new System.Net.IPAddress(msg.Data);
					return base.ProcessMessages(recMessages, unit);
				case 0x1D01:
					ControlData cd = new ControlData(msg.Data);
					try
					{
						// Byte layout: [0] hour, [1] minute, [2] second, [3] day in the low five
						// bits, [4] month, [5] years after 2000. Example: 14, 30, 0, 0x25, 6, 24
						// gives 0x25 & 0x1F = 5, so 2024-06-05 14:30:00.
						DateTime dt = new DateTime(2000 + msg.Data[5], msg.Data[4], msg.Data[3] & 0x1F, msg.Data[0], msg.Data[1], msg.Data[2]);
						cd.ObjectValue = dt;
						cd.StringValue = DateTimeConverter.ToString(dt, "HH:mm:ss (dddd dd MMMM yyyy)");
					}
					catch
					{
						// Out-of-range fields or too few bytes throw. The translated "not
						// available" text is then shown with a null value.
						cd.ObjectValue = null;
						cd.StringValue = Interpreter.GetTranslation("txtNA");
					}

					// The clock result is returned directly, without passing through the base
					// class.
					return cd;
			}
			return base.ProcessMessages(recMessages, unit);
		}

		public override string[] GetOptions(DataSetting ds)
		{
			List<string> result = new List<string>();

			switch (ds.DataType)
			{
				case "DTYPE_OUTPUT_FUNC":
					// The option positions are None at 0, Lock 1 to Lock 8 at 1 to 8, Buzzer 9,
					// Relay 10, Claxon 11, BlockPhone 12, Driver 13 and ResetVoip 14.
					result.Add(Interpreter.GetTranslation("txtNone"));
					for (int i = 1; i <= 8; i++)
					{
						result.Add(Interpreter.GetTranslation(String.Format("txtLock {0}", i)));
					}
					result.Add(Interpreter.GetTranslation("txtBuzzer"));
					result.Add(Interpreter.GetTranslation("txtRelay"));
                    result.Add(Interpreter.GetTranslation("txtClaxon"));
                    result.Add(Interpreter.GetTranslation("txtBlockPhone"));
					result.Add(Interpreter.GetTranslation("txtDriver"));
					result.Add(Interpreter.GetTranslation("txtResetVoip"));
					return result.ToArray();
				case "DTYPE_INPUT_FUNC":
					// The option positions are None at 0, Open 1 to 8 at 1 to 8, Bell 1 to 8 at 9
					// to 16, then BlockIncoming 17, BlockDriver 18 and DayNightSelection 19.
					result.Add(Interpreter.GetTranslation("txtNone"));
					for (int i = 1; i <= 8; i++)
					{
						result.Add(Interpreter.GetTranslation(String.Format("txtOpen {0}", i)));
					}
					for (int i = 1; i <= 8; i++)
					{
						result.Add(Interpreter.GetTranslation(String.Format("txtBell {0}", i)));
					}
                    result.Add(Interpreter.GetTranslation("txtBlockIncoming"));
					result.Add(Interpreter.GetTranslation("txtBlockDriver"));
					result.Add(Interpreter.GetTranslation("txtDayNightSelection"));
					return result.ToArray();
			}
			// Any other data type gets its options from the base device.
			return base.GetOptions(ds);
		}
	}
}
