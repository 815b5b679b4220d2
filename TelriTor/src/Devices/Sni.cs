/*
 * Reports which Ethernet settings of the device are missing, resets the device, reads its network
 * settings on a worker thread, and runs polled state machines that back up and restore the IP
 * address, subnet, gateway and DNS server. Backup is driven by repeated calls to
 * BackupGetExtraItems and restore by repeated calls to RestoreExtraItemsDone, and each call does
 * at most one step. Replies arrive through per-message EventReplyReceived handlers or the
 * connection-wide EventMessageReceived handler, which move the state from a GET_* member to the
 * next SEND_* member. Stopwatches restarted on every state change give each wait a one-second
 * timeout, with resends before a TimeoutException is thrown.
 */
using System;
using System.Collections.Generic;
using TelriTor.Communication;
using TelriTor.Data;
using TelriTor.Backup;
using System.Net;
using TelriTor.Communication.Connections;
using System.Threading;
using System.Windows.Forms;
using TelriTor.Devices.Functions;
using TelriTor.Tools;

namespace TelriTor.Devices
{
    /// <summary>
    /// Represent the SNI device
    /// </summary>
    public partial class Sni : GarrevexDevice, ILicenseCodesDevice, INetworkDevice, IDeviceContainer
    {
        /// <summary>
        /// Builds on the base list and adds one request per Ethernet field that is not yet known.
        /// All six are added when xport is null; otherwise only the null fields are added. For
        /// example, an xport whose Subnet alone is null adds just the ETHERNET_CONFIG_SUBNET
        /// request.
        /// </summary>
        public override List<GarrevexMessage> GetCheckMessages()
        {
            List<GarrevexMessage> messages = base.GetCheckMessages();

            if (xport == null)
            {
                messages.Add(new GarrevexMessage(this, GarrevexMessage.enmLink.ETHERNET_CONFIG_LOCAL_IP));
                messages.Add(new GarrevexMessage(this, GarrevexMessage.enmLink.ETHERNET_CONFIG_IP));
                messages.Add(new GarrevexMessage(this, GarrevexMessage.enmLink.ETHERNET_CONFIG_MAC));
                messages.Add(new GarrevexMessage(this, GarrevexMessage.enmLink.ETHERNET_CONFIG_SUBNET));
                messages.Add(new GarrevexMessage(this, GarrevexMessage.enmLink.ETHERNET_CONFIG_DNS));
                messages.Add(new GarrevexMessage(this, GarrevexMessage.enmLink.ETHERNET_CONFIG_GATEWAY));
            }
            else
            {
                if (xport.IpAddress == null)
                    messages.Add(new GarrevexMessage(this, GarrevexMessage.enmLink.ETHERNET_CONFIG_LOCAL_IP));
                if (xport.ConfigIpAddress == null)
                    messages.Add(new GarrevexMessage(this, GarrevexMessage.enmLink.ETHERNET_CONFIG_IP));
                if (xport.MacAddress == null)
                    messages.Add(new GarrevexMessage(this, GarrevexMessage.enmLink.ETHERNET_CONFIG_MAC));
                if (xport.Subnet == null)
                    messages.Add(new GarrevexMessage(this, GarrevexMessage.enmLink.ETHERNET_CONFIG_SUBNET));
                if (xport.DnsServer == null)
                    messages.Add(new GarrevexMessage(this, GarrevexMessage.enmLink.ETHERNET_CONFIG_DNS));
                if (xport.Gateway == null)
                    messages.Add(new GarrevexMessage(this, GarrevexMessage.enmLink.ETHERNET_CONFIG_GATEWAY));
            }

            return messages;
        }

        public override void ResetToFactory(enmFactoryResetType resetType)
        {
        }

        /// <summary>
        /// Uses the base reset over the connection when it is connected. Otherwise it falls back to
        /// an HTTP request to the device's own address.
        /// </summary>
        public override bool ResetDevice()
        {
            if (Connection.Connected)
            {
                return base.ResetDevice();
            }
            else
            {
                // The URL is built from IpAddress with the path /reset.xml; no check is made that
                // IpAddress is set.
                string url = "http://" + this.IpAddress + "/reset.xml";

                try
                {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);

                    // The timeout is 5000 ms. A timeout or an error status makes GetResponse
                    // throw, which the catch logs, and the method then returns false. The response
                    // body is never read, so success only means that some response arrived.
                    request.Timeout = 5000;
                    request.GetResponse().Close();
                    return true;
                }
                catch (Exception ex)
                {
                    log.Error("[SNI] Exception when restting, cannot load " + url, ex);
                }
            }

            return false;
        }

        /// <summary>
        /// Returns true only when a new worker thread was started. It returns false when callback
        /// is null or when an earlier thread is still alive, so only one read runs at a time.
        /// </summary>
        public bool GetNetworkSettings(GetNetworkSettingsCallback callback)
        {
            if (callback != null)
            {
                // A finished thread's reference is dropped here so that the null check below lets
                // a new read start.
                if (getNetworkThread != null && !getNetworkThread.IsAlive)
                    getNetworkThread = null;

                if (getNetworkThread == null)
                {
                    // ParameterizedThreadStart takes a single object, so the callback is wrapped
                    // in an object array that getNetworkSettingFunc unpacks from index 0.
                    getNetworkThread = ThreadManager.Start(new ParameterizedThreadStart(getNetworkSettingFunc), "getNetworkSettings", new object[] { callback });
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Runs on the worker thread, and the callback is invoked on that thread. The callback runs
        /// twice: once with RETREIVING, then with either DONE plus the values or ERROR with
        /// NO_RESPONSE. The same args instance is passed both times.
        /// </summary>
        private void getNetworkSettingFunc(object obj)
        {
            if (obj != null)
            {
                object[] obja = (object[])obj;
                GetNetworkSettingsCallback callback = obja[0] as GetNetworkSettingsCallback;
                GetNetworkSettingsArgs args = new GetNetworkSettingsArgs();
                
                args.Status = GetNetworkSettingsArgs.enmStatus.RETREIVING;
                callback(args);

                // The values are copied from the xport fields only after GetNetworkSettings
                // reports success. In the error case the address fields of args are left unset.
                if (this.Xport.GetNetworkSettings(true))
                {
                    args.ConfigIp = xport.ConfigIpAddress;
                    args.DNS = xport.DnsServer;
                    args.Subnet = xport.Subnet;
                    args.Gateway = xport.Gateway;
                    args.IpAddress = xport.LocalIpAddress;
                    args.Error = GetNetworkSettingsArgs.enmError.NONE;
                    args.Status = GetNetworkSettingsArgs.enmStatus.DONE;

                    callback(args);
                }
                else
                {
                    args.Status = GetNetworkSettingsArgs.enmStatus.ERROR;
                    args.Error = GetNetworkSettingsArgs.enmError.NO_RESPONSE;
                    callback(args);
                }
            }
        }

        /// <summary>
        /// Passes null for subnet, gateway and DNS.
        /// </summary>
        public bool SetNetworkSettings(string ip, SetNetworkSettingsCallback callback)
        {
            return SetNetworkSettings(ip, null, null, null, callback);
        }

        public bool SetNetworkSettings(string ip, string subnet, string gateway, string dns, SetNetworkSettingsCallback callback)
        {
            SetNetworkSettingsArgs args = new SetNetworkSettingsArgs();

            args.Status = SetNetworkSettingsArgs.enmStatus.ERROR;
            args.Error = SetNetworkSettingsArgs.enmError.EXCEPTION;
            callback(args);

            return false;
        }

        private void setNetworkSettingsFunc()
        {
            xport.GetSettings();
        }

        public override string BackupExtraItemsDescription
        {
            get
            {
                return TelriTor.Translation.Interpreter.GetTranslation("txtNetworkSettings");
            }
        }

        /// <summary>
        /// The 0..5 scale matches BackupExtraProgress: one step for each of the four fields and 5
        /// for DONE.
        /// </summary>
        public override int BackupExtraMaxProgress
        {
            get { return 5; }
        }

        /// <summary>
        /// The SEND and GET states of a field map to the same number, so progress moves once per
        /// field. Any state not listed reads as 0.
        /// </summary>
        public override int BackupExtraProgress
        {
            get
            {
                switch (backupState)
                {
                    case enmBackupState.START: return 0;
                    case enmBackupState.SEND_REQUEST_IP:
                    case enmBackupState.GET_REQUEST_IP: return 1;
                    case enmBackupState.SEND_REQUEST_SUBNET:
                    case enmBackupState.GET_REQUEST_SUBNET: return 2;
                    case enmBackupState.SEND_REQUEST_GATEWAY:
                    case enmBackupState.GET_REQUEST_GATEWAY: return 3;
                    case enmBackupState.SEND_REQUEST_DNS:
                    case enmBackupState.GET_REQUEST_DNS: return 4;
                    case enmBackupState.DONE: return 5;
                }

                return 0;
            }
        }

        /// <summary>
        /// The 0..10 scale is 1..4 for the four fields, then whole seconds of the reset states
        /// added to 4, then 10 at DONE.
        /// </summary>
        public override int RestoreExtraMaxProgress
        {
            get { return 10; }
        }

        public override int RestoreExtraProgress
        {
            get
            {
                switch (restoreState)
                {
                    case enmRestoreState.START: return 0;
                    case enmRestoreState.SEND_SET_IP:
                    case enmRestoreState.GET_SET_IP: return 1;
                    case enmRestoreState.SEND_SET_SUBNET:
                    case enmRestoreState.GET_SET_SUBNET: return 2;
                    case enmRestoreState.SEND_SET_GATEWAY:
                    case enmRestoreState.GET_SET_GATEWAY: return 3;
                    case enmRestoreState.SEND_SET_DNS:
                    case enmRestoreState.GET_SET_DNS: return 4;
                    case enmRestoreState.RESET_XPORT:
                    case enmRestoreState.RESET_XPORT_WAIT:
                        // The whole seconds since the stopwatch last restarted are added,
                        // truncated by integer division. For example, 2.7 s into RESET_XPORT_WAIT
                        // gives 4 + 2 = 6. The stopwatch restarts on the change from RESET_XPORT
                        // to RESET_XPORT_WAIT, so the count measures the wait itself.
                        return 4 + (int)(swRestoreState.ElapsedMilliseconds / 1000);
                    case enmRestoreState.DONE: return 10;
                }

                return 0;
            }
        }

        public override BackupNotification BackupExtraNotification()
        {
            return base.BackupExtraNotification();
        }

        /// <summary>
        /// Reached both as a message's reply handler and through backup_EventMessageReceived. The
        /// handler is unsubscribed first, so each message object delivers its reply here only once
        /// through EventReplyReceived.
        /// </summary>
        private void backupProcessMessage(GarrevexMessage message)
        {
            message.EventReplyReceived -= backupProcessMessage;

            // Only the low 15 bits of Link are compared, so a link with bit 0x8000 set still
            // matches its enum value.
            switch (message.Link & 0x7FFF)
            {
                case (int)GarrevexMessage.enmLink.ETHERNET_CONFIG_IP:
                    {
                        // Each case acts only when the state is the matching GET_* member, so an
                        // unrequested or late reply is ignored. If ProcessMessage returns null the
                        // state stays put, and the timeout path in BackupGetExtraItems resends the
                        // request.
                        if (backupState == enmBackupState.GET_REQUEST_IP)
                        {
                            ControlData cd = ProcessMessage(message);
                            if (cd != null)
                            {
                                sniBackupExtraItem.IpAddress = cd.StringValue;
                                backupState = enmBackupState.SEND_REQUEST_SUBNET;
                                // The retry count is cleared on every successful reply, so each
                                // field gets its own allowance of resends.
                                backupRetryCount = 0;
                            }
                        }
                    } break;
                case (int)GarrevexMessage.enmLink.ETHERNET_CONFIG_SUBNET:
                    {
                        if (backupState == enmBackupState.GET_REQUEST_SUBNET)
                        {
                            ControlData cd = ProcessMessage(message);
                            if (cd != null)
                            {
                                sniBackupExtraItem.Subnet = cd.StringValue;
                                backupState = enmBackupState.SEND_REQUEST_GATEWAY;
                                backupRetryCount = 0;
                            }
                        }
                    } break;
                case (int)GarrevexMessage.enmLink.ETHERNET_CONFIG_GATEWAY:
                    {
                        if (backupState == enmBackupState.GET_REQUEST_GATEWAY)
                        {
                            ControlData cd = ProcessMessage(message);
                            if (cd != null)
                            {
                                sniBackupExtraItem.Gateway = cd.StringValue;
                                backupState = enmBackupState.SEND_REQUEST_DNS;
                                backupRetryCount = 0;
                            }
                        }
                    } break;
                case (int)GarrevexMessage.enmLink.ETHERNET_CONFIG_DNS:
                    {
                        if (backupState == enmBackupState.GET_REQUEST_DNS)
                        {
                            ControlData cd = ProcessMessage(message);
                            if (cd != null)
                            {
                                sniBackupExtraItem.DnsServer = cd.StringValue;
                                // DNS is the last field, so its reply moves straight to DONE. The
                                // next poll then hands back the collected item.
                                backupState = enmBackupState.DONE;
                                backupRetryCount = 0;
                            }
                        }
                    } break;
                // Messages with any other link are ignored.
                default: return;
            }
        }

        /// <summary>
        /// Polled repeatedly by the backup logic, with one step per call. It returns null until a
        /// poll finds DONE; that poll returns the collected SniBackupExtraItem and sets the state
        /// back to START, so the next call starts a fresh backup. Fields are read in the order IP,
        /// subnet, gateway, DNS.
        /// </summary>
        public override BackupExtraItem BackupGetExtraItems()
        {
            BackupExtraItem backupExtraItem = null;

            if (this != null)
            {
                switch (backupState)
                {
                    case enmBackupState.START:
                        {
                            // Just reset sniBackupExtraItem
                            sniBackupExtraItem = new SniBackupExtraItem();
                            // Subscribing here routes every message on the connection to
                            // backupProcessMessage, not just the replies tied to a sent message.
                            // This subscription is removed only in the DONE case.
                            Connection.EventMessageReceived += backup_EventMessageReceived;
                            backupState = enmBackupState.SEND_REQUEST_IP;
                            backupRetryCount = 0;

                            swBackupState.Reset();
                            swBackupState.Start();
                        } break;
                    case enmBackupState.SEND_REQUEST_IP:
                        {
                            GarrevexMessage message = new GarrevexMessage(this, GarrevexMessage.enmLink.ETHERNET_CONFIG_IP);

                            message.EventReplyReceived += backupProcessMessage;
                            // The state moves to GET after the send. The matching reply is acted
                            // on only while the state is in that GET state.
                            NetworkInterface.Send(message);

                            backupState = enmBackupState.GET_REQUEST_IP;
                        } break;
                    case enmBackupState.SEND_REQUEST_SUBNET:
                        {
                            GarrevexMessage message = new GarrevexMessage(this, GarrevexMessage.enmLink.ETHERNET_CONFIG_SUBNET);

                            message.EventReplyReceived += backupProcessMessage;
                            NetworkInterface.Send(message);
                            backupState = enmBackupState.GET_REQUEST_SUBNET;
                        } break;
                    case enmBackupState.SEND_REQUEST_GATEWAY:
                        {
                            GarrevexMessage message = new GarrevexMessage(this, GarrevexMessage.enmLink.ETHERNET_CONFIG_GATEWAY);

                            message.EventReplyReceived += backupProcessMessage;
                            NetworkInterface.Send(message);
                            backupState = enmBackupState.GET_REQUEST_GATEWAY;
                        } break;
                    case enmBackupState.SEND_REQUEST_DNS:
                        {
                            GarrevexMessage message = new GarrevexMessage(this, GarrevexMessage.enmLink.ETHERNET_CONFIG_DNS);

                            message.EventReplyReceived += backupProcessMessage;
                            NetworkInterface.Send(message);
                            backupState = enmBackupState.GET_REQUEST_DNS;
                        } break;
                    case enmBackupState.GET_REQUEST_IP:
                    case enmBackupState.GET_REQUEST_SUBNET:
                    case enmBackupState.GET_REQUEST_GATEWAY:
                    case enmBackupState.GET_REQUEST_DNS:
                        {
                            // After more than 1000 ms in a GET state the request is repeated. A
                            // fourth timeout on the same field, with backupRetryCount reaching 4,
                            // throws TimeoutException, so each field is sent at most four times.
                            if (swBackupState.ElapsedMilliseconds > 1000)
                            {
                                backupRetryCount++;

                                if (backupRetryCount > 3)
                                {
                                    throw new TimeoutException();
                                }
                                else
                                {
                                    // Decrementing turns GET_REQUEST_* into its SEND_REQUEST_*
                                    // member, so the next poll resends. This relies on each SEND
                                    // member sitting just before its GET member in the enum.
                                    backupState--;
                                }
                            }
                        } break;
                    case enmBackupState.DONE:
                        {
                            backupExtraItem = sniBackupExtraItem;
                            Connection.EventMessageReceived -= backup_EventMessageReceived;
                            backupState = enmBackupState.START;
                        } break;
                }

                // The stopwatch restarts whenever the state differs from the one seen on the
                // previous poll, so ElapsedMilliseconds measures time spent in the current state.
                // When a reply changes backupState between polls, the restart happens on the next
                // poll.
                if (oldState != backupState)
                {
                    oldState = backupState;
                    swBackupState.Reset();
                    swBackupState.Start();                    
                }
            }
            else
                return new BackupExtraItem();

            return backupExtraItem;
        }

        /// <summary>
        /// Adapts the connection event's signature; the connection argument is not used.
        /// </summary>
        private void backup_EventMessageReceived(Connection conn, GarrevexMessage m)
        {
            backupProcessMessage(m);
        }

        /// <summary>
        /// Unlike backupProcessMessage, the full Link value is compared without masking. Each set
        /// reply advances the state only from its matching GET_SET_* member. ETHERNET_RESET replies
        /// cause no change.
        /// </summary>
        private void restoreProcessMessage(GarrevexMessage message)
        {
            message.EventReplyReceived -= restoreProcessMessage;

            switch (message.Link)
            {
                case (int)GarrevexMessage.enmLink.ETHERNET_SET_IP:
                    // Moving forward one step goes from GET_SET_* to the next SEND_SET_*. From
                    // GET_SET_DNS it goes to RESET_XPORT, which sends the reset, and then waits
                    // five seconds in RESET_XPORT_WAIT.
                    if (restoreState == enmRestoreState.GET_SET_IP) restoreState++;
                    break;
                case (int)GarrevexMessage.enmLink.ETHERNET_SET_SUBNET:
                    if (restoreState == enmRestoreState.GET_SET_SUBNET) restoreState++;
                    break;
                case (int)GarrevexMessage.enmLink.ETHERNET_SET_GATEWAY:
                    if (restoreState == enmRestoreState.GET_SET_GATEWAY) restoreState++;
                    break;
                case (int)GarrevexMessage.enmLink.ETHERNET_SET_DNS:
                    if (restoreState == enmRestoreState.GET_SET_DNS) restoreState++;
                    break;
                case (int)GarrevexMessage.enmLink.ETHERNET_RESET:
                    break;
            }
        }

        private void restore_EventMessageReceived(Connection conn, GarrevexMessage m)
        {
            restoreProcessMessage(m);
        }

        public override BackupNotification RestoreExtraNotification()
        {
            return base.RestoreExtraNotification();
        }

        /// <summary>
        /// Only a SniBackupExtraItem is accepted for restore. Any other item, or null, sets DONE,
        /// so the first RestoreExtraItemsDone call returns true at once. The method returns true in
        /// both cases.
        /// </summary>
        public override bool RestoreExtraItemsStart(BackupExtraItem extraItems)
        {
            if (extraItems is SniBackupExtraItem)
            {
                sniRestoreExtraItem = extraItems as SniBackupExtraItem;
                restoreState = enmRestoreState.START;
            }
            else
            {
                restoreState = enmRestoreState.DONE;
            }

            return true;
        }

        /// <summary>
        /// Forcing DONE makes the next RestoreExtraItemsDone poll return true without sending
        /// anything more.
        /// </summary>
        public override void RestoreExtraItemsStop()
        {
            restoreState = enmRestoreState.DONE;
        }

        /// <summary>
        /// Polled repeatedly, with one step per call, and returns true only once the state is DONE.
        /// The order is IP, subnet, gateway, DNS, then the xport reset and a five-second wait.
        /// </summary>
        public override bool RestoreExtraItemsDone()
        {
            switch (restoreState)
            {
                case enmRestoreState.START:
                    {
                        restoreState = enmRestoreState.SEND_SET_IP;
                        restoreRetryCount = 0;

                        // Removing the handler before adding it keeps a repeated restore from
                        // subscribing it twice, which would handle each message twice.
                        Connection.EventMessageReceived -= restore_EventMessageReceived;
                        Connection.EventMessageReceived += restore_EventMessageReceived;
                    } break;
                case enmRestoreState.SEND_SET_IP:
                    {
                        // The dotted address string is converted to a four-byte array using the
                        // DTYPE_IP / VTYPE_ARRAY04 setting. Write = true marks the message as a
                        // write of that value.
                        byte[] sIP = ConvertStringToByteArr(new DataSetting("DTYPE_IP", "VTYPE_ARRAY04"), this.sniRestoreExtraItem.IpAddress);
                        GarrevexMessage message = new GarrevexMessage(this, GarrevexMessage.enmLink.ETHERNET_SET_IP, sIP) { Write = true };

                        message.EventReplyReceived += restoreProcessMessage;
                        NetworkInterface.Send(message);

                        restoreState = enmRestoreState.GET_SET_IP;
                    } break;
                case enmRestoreState.SEND_SET_SUBNET:
                    {
                        if (sniRestoreExtraItem.IpAddress == "0.0.0.0")
                        {
                            restoreState = enmRestoreState.RESET_XPORT;
                        }
                        else
                        {
                            byte[] sIP = ConvertStringToByteArr(new DataSetting("DTYPE_IP", "VTYPE_ARRAY04"), this.sniRestoreExtraItem.Subnet);
                            GarrevexMessage message = new GarrevexMessage(this, GarrevexMessage.enmLink.ETHERNET_SET_SUBNET, sIP) { Write = true };

                            message.EventReplyReceived += restoreProcessMessage;
                            NetworkInterface.Send(message);

                            restoreState = enmRestoreState.GET_SET_SUBNET;
                        }
                    } break;
                case enmRestoreState.SEND_SET_GATEWAY:
                    {
                        byte[] sIP = ConvertStringToByteArr(new DataSetting("DTYPE_IP", "VTYPE_ARRAY04"), this.sniRestoreExtraItem.Gateway);
                        GarrevexMessage message = new GarrevexMessage(this, GarrevexMessage.enmLink.ETHERNET_SET_GATEWAY, sIP) { Write = true };

                        message.EventReplyReceived += restoreProcessMessage;
                        NetworkInterface.Send(message);

                        restoreState = enmRestoreState.GET_SET_GATEWAY;
                    } break;
                case enmRestoreState.SEND_SET_DNS:
                    {
                        byte[] sIP = ConvertStringToByteArr(new DataSetting("DTYPE_IP", "VTYPE_ARRAY04"), this.sniRestoreExtraItem.DnsServer);
                        GarrevexMessage message = new GarrevexMessage(this, GarrevexMessage.enmLink.ETHERNET_SET_DNS, sIP) { Write = true };

                        message.EventReplyReceived += restoreProcessMessage;
                        NetworkInterface.Send(message);

                        restoreState = enmRestoreState.GET_SET_DNS;
                    } break;
                case enmRestoreState.GET_SET_IP:
                case enmRestoreState.GET_SET_SUBNET:
                case enmRestoreState.GET_SET_GATEWAY:
                case enmRestoreState.GET_SET_DNS:
                    {
                        if (swRestoreState.ElapsedMilliseconds > 1000)
                        {
                            restoreRetryCount++;

                            if (restoreRetryCount > 3)
                            {
                                throw new TimeoutException();
                            }
                            else
                            {
                                // Moving back one step turns GET_SET_* into SEND_SET_*, so the set
                                // message is sent again. This depends on each SEND_SET_* member
                                // sitting just before its GET_SET_* member. The count is cleared
                                // only at START, not between steps, so at most three timeouts in
                                // total are allowed across the whole restore.
                                restoreState--;
                            }
                        }
                    } break;
                // No reply handler is attached and the state moves on at once, so the reset is not
                // acknowledged or retried.
                case enmRestoreState.RESET_XPORT:
                    {
                        GarrevexMessage message = new GarrevexMessage(this, GarrevexMessage.enmLink.ETHERNET_RESET);
                        
                        NetworkInterface.Send(message, false);                        
                        restoreState = enmRestoreState.RESET_XPORT_WAIT;
                    } break;
                case enmRestoreState.RESET_XPORT_WAIT:
                    {
                        // The wait ends only after more than 5000 ms since the state changed to
                        // RESET_XPORT_WAIT. A later poll then returns true.
                        if (swRestoreState.ElapsedMilliseconds > 5000)
                        {
                            restoreState = enmRestoreState.DONE;
                        }
                    } break;
                case enmRestoreState.DONE:
                    {
                        return true;
                    }
            }

            // Works like the backup stopwatch: oldRestore records the previous poll's state, so
            // both the one-second timeouts and the five-second wait count from the last state
            // change.
            if (oldRestore != restoreState)
            {
                oldRestore = restoreState;
                swRestoreState.Reset();
                swRestoreState.Start();
            }

            return false;
        }
    }
}
