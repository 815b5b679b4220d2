/*
 * Shows the name, type, serial number, device number, MAC and IP of one network device, and opens
 * dialogs that change the serial, the device number or the network settings. The device comes in
 * either as a NetworkDevice around a device with an optional Xport, or as a GarrevexNetworkDevice;
 * the NetworkDevice setter fills exactly one of the two fields. A serial number of -1 means
 * unknown: a background thread then runs the enmGetSerialState machine. It connects, sends message
 * 131, waits and retries, while Connection_EventMessageReceived hands replies to the device and
 * selectedSni_EventSerialNrChanged sets DONE, which ends the loop. The state field is shared by
 * the UI thread, that worker thread and these event handlers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using TelriTor.Devices;

using TelriTor.Translation;
using TelriTor.Tools;
using TelriTor.Devices.Functions;
using TelriTor.Devices.Tools;
using System.Threading;
using TelriTor.Communication;
using TelriTor.Communication.Connections;
using TelriTor.Tools.Controls;
using System.Xml.Serialization;

namespace TelriTor.Forms
{
	public partial class frmEditNetworkDevice : Form
	{
		/// <summary>
		/// The loop in getDeviceInfoThreadFunc runs while state &lt; DONE, and updateDeviceValues
		/// treats state &gt;= DONE as "no thread running", so DONE and ERROR must stay the last two
		/// members.
		/// </summary>
		private enum enmGetSerialState
		{
			START,
			CONNECT,
			SEND_SERIAL,
			GET_SERIAL,
			DONE,
			ERROR
		};
		/// <summary>
		/// Starts at DONE so that the first updateDeviceValues sees no running fetch; it is set to
		/// START before each thread start.
		/// </summary>
		private enmGetSerialState state = enmGetSerialState.DONE;
		NetworkDevice selectedNetworkDevice;
		GarrevexNetworkDevice selectedGarrevexNetworkDevice;
		List<GarrevexDevice> exisitingDevices;
		
		/// <summary>
		/// A network device (TCP/IP).
		/// </summary>
		public NetworkDevice SelectedNetworkDevice
		{
			get { return selectedNetworkDevice; }
			set 
			{ 
				selectedNetworkDevice = value;
				// Assigning a device with an unknown serial (-1) runs DeviceChecker.Check on it
				// right away, before the form is shown.
				if (selectedNetworkDevice != null && selectedNetworkDevice.Device != null && selectedNetworkDevice.Device.SerialNr == -1)
					DeviceChecker.Check(selectedNetworkDevice.Device);
			}
		}

		/// <summary>
		/// A network XB3 device.
		/// </summary>
		public GarrevexNetworkDevice SelectedGarrevexNetworkDevice
		{
			get { return selectedGarrevexNetworkDevice; }
			set
			{
				selectedGarrevexNetworkDevice = value;
				if (selectedGarrevexNetworkDevice != null && selectedGarrevexNetworkDevice != null && selectedGarrevexNetworkDevice.SerialNr == -1)
					DeviceChecker.Check(selectedGarrevexNetworkDevice); ;
			}
		}

		/// <summary>
		/// A network device of either kind, as the device overview and the network device search
		/// hand it over: a GarrevexNetworkDevice is edited as an XB3 device, another device (an
		/// SNI) through a NetworkDevice around it.
		/// </summary>
		public INetworkDevice NetworkDevice
		{
			set
			{
				// A GarrevexNetworkDevice is also a GarrevexDevice, so it must be tested first.
				// Any other value, including null, leaves both fields as they were.
				if (value is GarrevexNetworkDevice)
					SelectedGarrevexNetworkDevice = (GarrevexNetworkDevice)value;
				else if (value is GarrevexDevice)
					SelectedNetworkDevice = new NetworkDevice((GarrevexDevice)value);
			}
		}

		/// <summary>
		/// Existing devices to double check for duplicate device numbers.
		/// </summary>
		public List<GarrevexDevice> ExisitingDevices
		{
			// Handed unchanged to frmChangeDeviceNr and may be null.
			get { return exisitingDevices; }
			set { exisitingDevices = value; }
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public frmEditNetworkDevice()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Event thrown when this form is loading.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLoad(EventArgs e)
		{
			// Translates the captions first; the "-" value labels are filled afterwards by
			// updateDeviceValues.
			Interpreter.TranslateSubControls(this, this);

			if (selectedNetworkDevice != null)
			{
				if (selectedNetworkDevice.Device != null)
				{
					if (selectedNetworkDevice.Device.SerialNr == -1)
					{
						// Remove-then-add keeps a single subscription even when updateDeviceValues
						// subscribes the same handler again.
						selectedNetworkDevice.Device.EventSerialNrChanged -= new GarrevexDevice.EventGarrevexDeviceChangedDelegate(selectedSni_EventSerialNrChanged);
						selectedNetworkDevice.Device.EventSerialNrChanged += new GarrevexDevice.EventGarrevexDeviceChangedDelegate(selectedSni_EventSerialNrChanged);

						// Set before the thread starts so that updateDeviceValues, called below,
						// sees state < DONE and does not start a second fetch thread.
						state = enmGetSerialState.START;
						Tools.ThreadManager.Start(new ThreadStart(getDeviceInfoThreadFunc), "frmEditNetworkDevice.getDeviceInfoThreadFunc");
						// Both change buttons stay disabled until selectedSni_EventSerialNrChanged
						// sees a real serial and enables them again.
						btnChangeDeviceNr.SetEnabled(false);
						btnChangeSerial.SetEnabled(false);
					}

					// getSettings reads Xport without a check, so the network settings button is
					// disabled when there is none.
					if (selectedNetworkDevice.Xport == null)
					{
						btnChangeNetworkSettings.SetEnabled(false);
					}
				}
				else
				{
					// Without a wrapped device there is no serial or device number to change.
					btnChangeDeviceNr.SetEnabled(false);
					btnChangeSerial.SetEnabled(false);
				}
			}

			if (selectedGarrevexNetworkDevice != null)
			{
				if (selectedGarrevexNetworkDevice.SerialNr == -1)
				{
						selectedGarrevexNetworkDevice.EventSerialNrChanged -= new GarrevexDevice.EventGarrevexDeviceChangedDelegate(selectedSni_EventSerialNrChanged);
						selectedGarrevexNetworkDevice.EventSerialNrChanged += new GarrevexDevice.EventGarrevexDeviceChangedDelegate(selectedSni_EventSerialNrChanged);

						state = enmGetSerialState.START;
						Tools.ThreadManager.Start(new ThreadStart(getDeviceInfoThreadFunc), "frmEditNetworkDevice.getDeviceInfoThreadFunc");
						btnChangeDeviceNr.SetEnabled(false);
						btnChangeSerial.SetEnabled(false);
				}
			}

			updateDeviceValues();

			base.OnLoad(e);
		}

		/// <summary>
		/// Procotol for fetching the device's information (serial nr, ...).
		/// Followed when the device is not known in the database and the person opts to edit the device.
		/// </summary>
		private void getDeviceInfoThreadFunc()
		{
			// The thread sets START itself, so it also starts cleanly after a run that ended in
			// ERROR.
			state = enmGetSerialState.START;

			// DONE never equals the state after the first switch pass, so the stopwatch is started
			// on the first pass.
			enmGetSerialState prevState = enmGetSerialState.DONE; //not managed bij switch
			// Neither counter is reset during a run, so the limits below count attempts over the
			// whole fetch, reconnects included.
			int nrOfConnectTries = 0;
			int nrOfSerialTries = 0;

			Stopwatch sw = new Stopwatch();

			Connection connection = null;

			// The loop ends when state reaches DONE or ERROR, whether this thread sets it or the
			// serial changed handler does.
			while (state < enmGetSerialState.DONE)
			{
				// The connection is read again on every pass; the GarrevexNetworkDevice wins when
				// both fields are set.
				if (selectedGarrevexNetworkDevice != null)
				{
					connection = selectedGarrevexNetworkDevice.Connection;
				}
				else if (selectedNetworkDevice != null)
				{
					connection = selectedNetworkDevice.Connection;
				}

				switch (state)
				{
					case enmGetSerialState.START:
						state = enmGetSerialState.CONNECT;
						break;

					case enmGetSerialState.CONNECT:

						if (connection != null)
						{
							if (!connection.Connected)
							{
								// Connect is retried about every 350 ms (250 ms here plus the 100
								// ms loop sleep). The 21st try moves to ERROR, so a connection
								// gets roughly 7 seconds.
								connection.Connect();
								nrOfConnectTries++;
								if (nrOfConnectTries > 20)
									state = enmGetSerialState.ERROR;
								System.Threading.Thread.Sleep(250);
							}
							else
							{
								state = enmGetSerialState.SEND_SERIAL;
								// The handler is attached once, also after a reconnect, on the pass that
								// sees the connection up. It detaches itself on the first message that
								// arrives after DONE or ERROR.
								connection.EventMessageReceived -= new Connection.EventMessageDelegate(Connection_EventMessageReceived);
								connection.EventMessageReceived += new Connection.EventMessageDelegate(Connection_EventMessageReceived);
							}
						}
						else
						{
							state = enmGetSerialState.ERROR;
						}
						break;

					case enmGetSerialState.SEND_SERIAL:

						if (connection != null)
						{
							if (connection.Connected)
							{
								// Requests the serial by sending message 131 for the device that
								// getSerialDevice returns.
								connection.SendMessage(new GarrevexMessage(getSerialDevice(), 131));
								state = enmGetSerialState.GET_SERIAL;
								nrOfSerialTries++;
								// The 5th send switches to ERROR instead of waiting, so only the
								// first 4 requests get their full wait for a reply.
								if (nrOfSerialTries > 4)
									state = enmGetSerialState.ERROR;
							}
							else
							{
								state = enmGetSerialState.CONNECT;
							}
						}
						else
						{
							state = enmGetSerialState.ERROR;
						}

						break;

					case enmGetSerialState.GET_SERIAL:
						if (connection != null)
						{
							if (connection.Connected)
							{
								// The stopwatch restarts on every state change, so this measures
								// time spent in GET_SERIAL. With the 100 ms loop sleep, a request
								// is resent after about 1.1 s.
								if (sw.ElapsedMilliseconds > 1000)
								{
									//we haven't received anything in a second, 
									//this can't have been meant for us, let's ask again.
									state = enmGetSerialState.SEND_SERIAL;
								}

							}
							else
							{
								state = enmGetSerialState.CONNECT;
							}
						}
						else
						{
							state = enmGetSerialState.ERROR;
						}
						break;

					default:
						break;
				}

				// GET_SERIAL to SEND_SERIAL and back counts as two changes, so each resend gets a
				// fresh timeout.
				if (state != prevState)
				{
					prevState = state;
					sw.Reset();
					sw.Start();
				}

				// Paces every pass of the loop, including the connect and send passes.
				System.Threading.Thread.Sleep(100);
			}

			// Runs after both DONE and ERROR; the message handler is detached later, on the next
			// message it receives.
			if (connection != null)
			{
				connection.Disconnect();
			}

		}

		/// <summary>
		/// The device whose serial nr is being fetched.
		/// </summary>
		private GarrevexDevice getSerialDevice()
		{
			// Same precedence as the thread loop: the GarrevexNetworkDevice first, otherwise the
			// device wrapped by the NetworkDevice.
			if (selectedGarrevexNetworkDevice != null)
				return selectedGarrevexNetworkDevice;
			return selectedNetworkDevice.Device;
		}

		/// <summary>
		/// Received a message from the connection.
		/// </summary>
		/// <param name="conn">The connection which received the message.</param>
		/// <param name="m">The message</param>
		private void Connection_EventMessageReceived(Connection conn, GarrevexMessage m)
		{
			// Messages reach the device only while waiting for a reply (GET_SERIAL); those
			// arriving in START, CONNECT or SEND_SERIAL are dropped.
			switch (state)
			{
				case enmGetSerialState.GET_SERIAL:
					getSerialDevice().ProcessMessage(m);
					break;
				// The handler detaches itself here, since the thread only disconnects and never
				// unsubscribes.
				case enmGetSerialState.DONE:
				case enmGetSerialState.ERROR:
					conn.EventMessageReceived -= new Connection.EventMessageDelegate(Connection_EventMessageReceived);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// The SN has changed.
		/// </summary>
		/// <param name="bd"></param>
		private void selectedSni_EventSerialNrChanged(GarrevexDevice bd)
		{
			// Acts only for the device being edited and only once its serial is no longer -1; a
			// change back to -1 is ignored.
			if (selectedNetworkDevice != null)
			{
				if (bd == selectedNetworkDevice.Device)
				{
					if (selectedNetworkDevice.Device.SerialNr != -1)
					{
						lblSerialNr.SetText(selectedNetworkDevice.Device.SerialNr.ToString());
						btnChangeDeviceNr.SetEnabled(true);
						btnChangeSerial.SetEnabled(true);

						// Only the send and wait states move to DONE. In CONNECT the loop keeps
						// trying to connect, and ERROR stays as it is.
						switch (state)
						{
							case enmGetSerialState.SEND_SERIAL:
							case enmGetSerialState.GET_SERIAL:
								state = enmGetSerialState.DONE;
								break;
							default:
								break;
						}

						selectedNetworkDevice.Device.EventSerialNrChanged -= new GarrevexDevice.EventGarrevexDeviceChangedDelegate(selectedSni_EventSerialNrChanged);
						selectedNetworkDevice.Device.EventSerialNrChanged -= new GarrevexDevice.EventGarrevexDeviceChangedDelegate(selectedSni_EventSerialNrChanged);
					}
				}
			}
			else
			{
				// The GarrevexNetworkDevice is checked only when no NetworkDevice is set, the same
				// precedence as in updateDeviceValues.
				if (selectedGarrevexNetworkDevice != null)
				{
					if (bd == selectedGarrevexNetworkDevice)
					{
						if (selectedGarrevexNetworkDevice.SerialNr != -1)
						{
							lblSerialNr.SetText(selectedGarrevexNetworkDevice.SerialNr.ToString());
							btnChangeDeviceNr.SetEnabled(true);
							btnChangeSerial.SetEnabled(true);

							switch (state)
							{
								case enmGetSerialState.SEND_SERIAL:
								case enmGetSerialState.GET_SERIAL:
									state = enmGetSerialState.DONE;
									break;
								default:
									break;
							}

							selectedGarrevexNetworkDevice.EventSerialNrChanged -= new GarrevexDevice.EventGarrevexDeviceChangedDelegate(selectedSni_EventSerialNrChanged);
							selectedGarrevexNetworkDevice.EventSerialNrChanged -= new GarrevexDevice.EventGarrevexDeviceChangedDelegate(selectedSni_EventSerialNrChanged);
						}
					}

				}


			}
		}

		/// <summary>
		/// Update the visible values.
		/// </summary>
		private void updateDeviceValues()
		{
			// Besides refreshing the labels, this starts a new serial fetch whenever the serial is
			// still -1 and no fetch thread is running.
			if (selectedNetworkDevice != null)
			{	//if a network device is selecetd use the values of the network device.
				if (selectedNetworkDevice.Device != null)
				{
					if (selectedNetworkDevice.Device.SerialNr == -1)
					{
						selectedNetworkDevice.Device.EventSerialNrChanged -= new GarrevexDevice.EventGarrevexDeviceChangedDelegate(selectedSni_EventSerialNrChanged);
						selectedNetworkDevice.Device.EventSerialNrChanged += new GarrevexDevice.EventGarrevexDeviceChangedDelegate(selectedSni_EventSerialNrChanged);

						// State >= DONE covers ERROR too, so after a failed fetch a refresh, for
						// example after a dialog returns OK, tries again.
						if (state >= enmGetSerialState.DONE)
						{
							state = enmGetSerialState.START;
							Tools.ThreadManager.Start(new ThreadStart(getDeviceInfoThreadFunc), "frmEditNetworkDevice.getDeviceInfoThreadFunc");
						}

					}

					lblDeviceNr.SetText(selectedNetworkDevice.Device.DeviceNr.ToString());
					lblName.SetText(selectedNetworkDevice.Device.Name);
					lblType.SetText(selectedNetworkDevice.Device.DeviceType);

					// Any negative serial, not only -1, is shown as the translated "txtNA" text.
					if (selectedNetworkDevice.Device.SerialNr < 0)
					{
						lblSerialNr.SetText(Interpreter.GetTranslation("txtNA"));
					}
					else
					{
						lblSerialNr.SetText(selectedNetworkDevice.Device.SerialNr.ToString());
					}
				}
				else
				{
					lblDeviceNr.SetText(Interpreter.GetTranslation("txtNA"));
					lblName.SetText(Interpreter.GetTranslation("txtNA"));
					lblType.SetText(Interpreter.GetTranslation("txtNA"));
					lblSerialNr.SetText(Interpreter.GetTranslation("txtNA"));
					btnChangeDeviceNr.SetEnabled(false);
					btnChangeSerial.SetEnabled(false);
				}

				// IP and MAC labels are only overwritten with non-null values; otherwise they keep
				// their previous text or "-".
				if (selectedNetworkDevice.Xport != null)
				{
					if (selectedNetworkDevice.Xport.IpAddress != null)
						lblIP.SetText(selectedNetworkDevice.Xport.IpAddress);
					if (selectedNetworkDevice.Xport.MacAddress != null)
						lblMAC.SetText(selectedNetworkDevice.Xport.MacAddress);
				}
			}
			else
			{	//if a network XB3 device is selected, use the values of the network XB3 device.
				if (selectedGarrevexNetworkDevice != null)
				{
					if (selectedGarrevexNetworkDevice.SerialNr == -1)
					{
						selectedGarrevexNetworkDevice.EventSerialNrChanged -= new GarrevexDevice.EventGarrevexDeviceChangedDelegate(selectedSni_EventSerialNrChanged);
						selectedGarrevexNetworkDevice.EventSerialNrChanged += new GarrevexDevice.EventGarrevexDeviceChangedDelegate(selectedSni_EventSerialNrChanged);

						if (state >= enmGetSerialState.DONE)
						{
							state = enmGetSerialState.START;
							Tools.ThreadManager.Start(new ThreadStart(getDeviceInfoThreadFunc), "frmEditNetworkDevice.getDeviceInfoThreadFunc");
						}

					}

					lblDeviceNr.SetText(selectedGarrevexNetworkDevice.DeviceNr.ToString());
					lblName.SetText(selectedGarrevexNetworkDevice.Name);
					lblType.SetText(selectedGarrevexNetworkDevice.DeviceType);

					if (selectedGarrevexNetworkDevice.SerialNr < 0)
					{
						lblSerialNr.SetText(Interpreter.GetTranslation("txtNA"));
					}
					else
					{
						lblSerialNr.SetText(selectedGarrevexNetworkDevice.SerialNr.ToString());
					}
					// Unlike the Xport branch, these are set without a null check.
					lblIP.SetText(selectedGarrevexNetworkDevice.IpAddress);
					lblMAC.SetText(selectedGarrevexNetworkDevice.MacAddress);
				}
			}
		}

		/// <summary>
		/// Event thrown when clicking 'change serial' button.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnChangeSerial_Click(object sender, EventArgs e)
		{
			// The dialog edits whichever device is selected; on OK the labels are refreshed, which
			// may also start a serial fetch.
			frmChangeSerial f = new frmChangeSerial();
			if (selectedNetworkDevice != null)
			{
				f.SelectedDevice = selectedNetworkDevice.Device;
			}
			else if (selectedGarrevexNetworkDevice != null)
			{
				f.SelectedDevice = selectedGarrevexNetworkDevice;
			}

			f.Icon = this.Icon;
			f.StartPosition = FormStartPosition.CenterParent;
			if (f.ShowDialog() == DialogResult.OK)
			{
				updateDeviceValues();
			}
		}

		/// <summary>
		/// Event thrown when clicking 'change device nr' button.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnChangeDeviceNr_Click(object sender, EventArgs e)
		{
			frmChangeDeviceNr f = new frmChangeDeviceNr();
			if (selectedNetworkDevice != null)
			{
				f.SelectedDevice = selectedNetworkDevice.Device;
			}
			else if (selectedGarrevexNetworkDevice != null)
			{
				f.SelectedDevice = selectedGarrevexNetworkDevice;
			}

			f.Icon = this.Icon;
			f.StartPosition = FormStartPosition.CenterParent;
			// Gives the dialog the list it checks new device numbers against for duplicates.
			f.ExistingDevices = exisitingDevices;
			if (f.ShowDialog() == DialogResult.OK)
			{
				updateDeviceValues();
			}
		}

		/// <summary>
		/// Event thrown when clicking 'change network settings'.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnChangeNetworkSettings_Click(object sender, EventArgs e)
		{
			frmChangeNetworkSettings f = new frmChangeNetworkSettings();
			f.SelectedNetworkDevice = selectedNetworkDevice;
			f.SelectedGarrevexNetworkDevice = selectedGarrevexNetworkDevice;

			f.Icon = this.Icon;
			f.StartPosition = FormStartPosition.CenterParent;
			// Any result other than Cancel, not only OK, reads the settings back on a separate
			// thread.
			if (f.ShowDialog() != DialogResult.Cancel)
			{
				Tools.ThreadManager.Start(new ThreadStart(getSettings), "frmEditNetworkDevice.getSettings");
			}
		}

		/// <summary>
		/// Get network settings after updating settings.
		/// </summary>
		private void getSettings()
		{
			// Both groups stay disabled while the settings are read back, then are enabled again
			// below.
			grpEditDevice.SetEnabled(false, true);
			grpNetworkSettings.SetEnabled(false, true);

			if (selectedNetworkDevice != null)
			{
				// Xport is not null here because the settings button is disabled for a
				// NetworkDevice without one.
				selectedNetworkDevice.Xport.GetNetworkSettings(true);
				selectedNetworkDevice.Xport.GetSettings();

				// The wrapped device is replaced by one built from the Xport's XML, so the labels
				// show that device afterwards.
				GarrevexDevice deviceFromDb = selectedNetworkDevice.Xport.getDeviceFromXml();
				selectedNetworkDevice.Device = deviceFromDb;
			}

			if (SelectedGarrevexNetworkDevice != null)
			{
				// Remove-then-add keeps one subscription over repeated calls; the event handler
				// refreshes the labels when the settings arrive.
				SelectedGarrevexNetworkDevice.GetNetworkSettingsEvent -= new GarrevexNetworkDevice.GetNetworkSettingsDelegate(SelectedGarrevexNetworkDevice_GetNetworkSettingsEvent);
				SelectedGarrevexNetworkDevice.GetNetworkSettingsEvent += new GarrevexNetworkDevice.GetNetworkSettingsDelegate(SelectedGarrevexNetworkDevice_GetNetworkSettingsEvent);
				SelectedGarrevexNetworkDevice.GetNetworkSettings();
			}

			grpEditDevice.SetEnabled(true, true);
			grpNetworkSettings.SetEnabled(true, true);
			// Refreshes right away as well, whether or not the settings event has fired yet.
			updateDeviceValues();
		}

		/// <summary>
		/// Received network setting.
		/// </summary>
		void SelectedGarrevexNetworkDevice_GetNetworkSettingsEvent(GarrevexNetworkDevice.NetworkSettings settings, bool success)
		{
			// Refreshes on every settings event, whether or not success is true.
			updateDeviceValues();
		}
	}
}
