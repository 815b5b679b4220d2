/*
 * Talks to network devices over UDP using a four-byte header (0, a flag byte, 0, the command code)
 * followed by an optional payload. SetupRecord holds one reply: the endpoint that answered, the
 * command used and the payload bytes. XportCmd pairs each request code with the reply code it
 * accepts and the payload length to copy, and its static table is where instances come from.
 * GetXportSetupRecord sends queued requests from every local address and collects matching replies
 * under a shared lock, while Stop and Busy work on static flags that scan reads and resets.
 * SendXportSetupRecord sends a payload and returns the code found in a four-byte acknowledgement.
 */
using System;
using System.Collections.Generic;
using TelriTor.Communication;
using System.Net;
using TelriTor.Tools;
using TelriTor.Tools.Types;
using System.Net.Sockets;
using System.Threading;

namespace TelriTor.Devices
{
    public class SetupRecord
    {
        #region Member
        /// <summary>
        /// Endpoint taken from the Receive call, so it carries the address and port the reply came
        /// from rather than the address the request was sent to.
        /// </summary>
        private IPEndPoint ipEnd;
        /// <summary>
        /// Payload copied from offset 4 of the reply, AnswerLength bytes long; it is an empty array
        /// for table entries whose length is 0.
        /// </summary>
        private byte[] data;
        /// <summary>
        /// Table entry used for the request; SendXportSetupRecord(SetupRecord, bool) sends this
        /// entry's SendCommand.
        /// </summary>
        private XportCmd cmd;
        #endregion

        #region Property
        public IPEndPoint IpEnd {
            get {
                return ipEnd;
            }
            set {
                ipEnd = value;
            }
        }

        public byte[] Data {
            get {
                return data;
            }
            set {
                data = value;
            }
        }

        public XportCmd Cmd {
            get {
                return cmd;
            }
            set {
                cmd = value;
            }
        }

        /// <summary>
        /// Needs both IpEnd and Cmd set, otherwise it throws NullReferenceException; it gives the
        /// address followed by the send command name, such as an address plus GET_SETUPRECORD_1.
        /// </summary>
        public override string ToString() {
            return ipEnd.Address.ToString() + " " + cmd.ToString();
        }
        #endregion

        #region Subclass
        public class XportCmd
        {
            #region Enum
            /// <summary>
            /// Each value is the byte placed at offset 3 of a packet. The record families follow a
            /// pattern: GET_SETUPRECORD_n is 0xE0 + n and its answer is 0xD0 + n, and
            /// SET_SETUPRECORD_n is 0xC0 + n, answered by 0xB0 + n. For example, record A is
            /// requested with 0xEA and answered with 0xDA.
            /// </summary>
            public enum enmXportCmd { NONE = -1, ERROR = 0x00, NODE_RESET = 0x03, 
                GET_EXT_VERSION = 0xF4, GET_EXT_VERSION_ANSWER = 0xF5, 
                QUERY_FIRMWARE_VERSION = 0xF6, QUERY_FIRMWARE_VERSION_ANSWER = 0xF7,
                QUERY_CONFIGURATION = 0xF8, QUERY_CONFIGURATION_ANSWER = 0xF9,
                SET_CONFIGURATION = 0xFA, SET_CONFIGURATION_ANSWER = 0xFB,
                SET_IPADDRESS = 0xFC, SET_CONFIGURATION_IP = 0xFD, 
                GET_SETUPRECORD_0 = 0xE0, GET_SETUPRECORD_1 = 0xE1, GET_SETUPRECORD_2 = 0xE2, GET_SETUPRECORD_3 = 0xE3,
                GET_SETUPRECORD_4 = 0xE4, GET_SETUPRECORD_5 = 0xE5, GET_SETUPRECORD_6 = 0xE6, GET_SETUPRECORD_7 = 0xE7,
                GET_SETUPRECORD_8 = 0xE8, GET_SETUPRECORD_9 = 0xE9, GET_SETUPRECORD_A = 0xEA, GET_SETUPRECORD_B = 0xEB,
                GET_SETUPRECORD_C = 0xEC, GET_SETUPRECORD_D = 0xED, GET_SETUPRECORD_E = 0xEE, GET_SETUPRECORD_F = 0xEF,
                GET_SETUPRECORD_0_ANSWER = 0xD0, GET_SETUPRECORD_1_ANSWER = 0xD1, GET_SETUPRECORD_2_ANSWER = 0xD2, GET_SETUPRECORD_3_ANSWER = 0xD3,
                GET_SETUPRECORD_4_ANSWER = 0xD4, GET_SETUPRECORD_5_ANSWER = 0xD5, GET_SETUPRECORD_6_ANSWER = 0xD6, GET_SETUPRECORD_7_ANSWER = 0xD7,
                GET_SETUPRECORD_8_ANSWER = 0xD8, GET_SETUPRECORD_9_ANSWER = 0xD9, GET_SETUPRECORD_A_ANSWER = 0xDA, GET_SETUPRECORD_B_ANSWER = 0xDB,
                GET_SETUPRECORD_C_ANSWER = 0xDC, GET_SETUPRECORD_D_ANSWER = 0xDD, GET_SETUPRECORD_E_ANSWER = 0xDE, GET_SETUPRECORD_F_ANSWER = 0xDF,
                SET_SETUPRECORD_0 = 0xC0, SET_SETUPRECORD_1 = 0xC1, SET_SETUPRECORD_2 = 0xC2, SET_SETUPRECORD_3 = 0xC3,
                SET_SETUPRECORD_4 = 0xC4, SET_SETUPRECORD_5 = 0xC5, SET_SETUPRECORD_6 = 0xC6, SET_SETUPRECORD_7 = 0xC7, 
                SET_SETUPRECORD_8 = 0xC8, SET_SETUPRECORD_9 = 0xC9, SET_SETUPRECORD_A = 0xCA, SET_SETUPRECORD_B = 0xCB,
                SET_SETUPRECORD_C = 0xCC, SET_SETUPRECORD_D = 0xCD, SET_SETUPRECORD_E = 0xCE, SET_SETUPRECORD_F = 0xCF,
                SET_SETUPRECORD_0_ANSWER = 0xB0, SET_SETUPRECORD_1_ANSWER = 0xB1, SET_SETUPRECORD_2_ANSWER = 0xB2, SET_SETUPRECORD_3_ANSWER = 0xB3,
                SET_SETUPRECORD_4_ANSWER = 0xB4, SET_SETUPRECORD_5_ANSWER = 0xB5, SET_SETUPRECORD_6_ANSWER = 0xB6, SET_SETUPRECORD_7_ANSWER = 0xB7,
                SET_SETUPRECORD_8_ANSWER = 0xB8, SET_SETUPRECORD_9_ANSWER = 0xB9, SET_SETUPRECORD_A_ANSWER = 0xBA, SET_SETUPRECORD_B_ANSWER = 0xBB,
                SET_SETUPRECORD_C_ANSWER = 0xBC, SET_SETUPRECORD_D_ANSWER = 0xBD, SET_SETUPRECORD_E_ANSWER = 0xBE, SET_SETUPRECORD_F_ANSWER = 0xBF,
                SET_SECURITY_RECORD = 0xA1, };
            #endregion

            #region Member
            /// <summary>
            /// These hold the request code that is sent, the reply code accepted in byte 3 of an
            /// incoming packet, and the number of payload bytes copied from a matching reply.
            /// </summary>
            private enmXportCmd sendCommand;
            private enmXportCmd receiveCommand;
            private int answerLength;
            #endregion

            #region Property


            public enmXportCmd SendCommand {
                get {
                    return sendCommand;
                }
                set {
                    sendCommand = value;
                }
            }

            public enmXportCmd ReceiveCommand {
                get {
                    return receiveCommand;
                }
                set {
                    receiveCommand = value;
                }
            }

            public int AnswerLength {
                get {
                    return answerLength;
                }
                set {
                    answerLength = value;
                }
            }

            #endregion

            #region Methods

            #region Constructor

            /// <summary>
            /// Private, so instances are created only by the Commands table below.
            /// </summary>
            XportCmd(enmXportCmd sendCommand, enmXportCmd receiveCommand, int length)
            {
                this.sendCommand = sendCommand;
                this.receiveCommand = receiveCommand;
                this.answerLength = length;
            }
            #endregion

            #region Static
            /// <summary>
            /// Searches Commands linearly, matching either code, and the first hit wins.
            /// GetCommand(GET_EXT_VERSION_ANSWER) returns the GET_EXT_VERSION entry rather than
            /// SET_CONFIGURATION_IP because that entry comes first. GetCommand(NONE) returns the
            /// SET_IPADDRESS entry. ERROR, NODE_RESET and SET_SECURITY_RECORD have no entry and
            /// give null.
            /// </summary>
            public static XportCmd GetCommand(enmXportCmd cmd)
            {
                foreach (XportCmd kwp in Commands)
                {
                    if (kwp.sendCommand == cmd)
                        return kwp;
                    if (kwp.receiveCommand == cmd)
                        return kwp;
                }
                return null;
            }
            #endregion

            #region Override
            public override string ToString()
            {
                return sendCommand.ToString();
            }
            #endregion

            #endregion
            #region Table

            /// <summary>
            /// Entry order matters for GetCommand. Get replies for record 0 copy 120 bytes and
            /// records 1 to F copy 126, while set commands copy nothing. SET_IPADDRESS expects NONE
            /// (-1), which a reply byte (0 to 255) can never equal, so a scan with it collects no
            /// records.
            /// </summary>
            public static readonly XportCmd[] Commands = new XportCmd []
                        {
                new XportCmd(enmXportCmd.GET_EXT_VERSION, enmXportCmd.GET_EXT_VERSION_ANSWER, 29),
                 new XportCmd(enmXportCmd.QUERY_FIRMWARE_VERSION, enmXportCmd.QUERY_FIRMWARE_VERSION_ANSWER, 26), 
                 new XportCmd(enmXportCmd.QUERY_CONFIGURATION, enmXportCmd.QUERY_CONFIGURATION_ANSWER, 120),
                 new XportCmd( enmXportCmd.SET_CONFIGURATION, enmXportCmd.SET_CONFIGURATION_ANSWER, 0),
                 new XportCmd(enmXportCmd.SET_IPADDRESS, enmXportCmd.NONE, 0),
                 new XportCmd (enmXportCmd.SET_CONFIGURATION_IP, enmXportCmd.GET_EXT_VERSION_ANSWER, 0) ,
                 new XportCmd(enmXportCmd.GET_SETUPRECORD_0, enmXportCmd.GET_SETUPRECORD_0_ANSWER, 120),
                 new XportCmd(enmXportCmd.GET_SETUPRECORD_1, enmXportCmd.GET_SETUPRECORD_1_ANSWER, 126),
                 new XportCmd(enmXportCmd.GET_SETUPRECORD_2, enmXportCmd.GET_SETUPRECORD_2_ANSWER, 126),                
                 new XportCmd(enmXportCmd.GET_SETUPRECORD_3, enmXportCmd.GET_SETUPRECORD_3_ANSWER, 126),
                 new XportCmd(enmXportCmd.GET_SETUPRECORD_4, enmXportCmd.GET_SETUPRECORD_4_ANSWER, 126), 
                 new XportCmd(enmXportCmd.GET_SETUPRECORD_5, enmXportCmd.GET_SETUPRECORD_5_ANSWER, 126), 
                 new XportCmd(enmXportCmd.GET_SETUPRECORD_6, enmXportCmd.GET_SETUPRECORD_6_ANSWER, 126),                
                 new XportCmd(enmXportCmd.GET_SETUPRECORD_7, enmXportCmd.GET_SETUPRECORD_7_ANSWER, 126), 
                 new XportCmd(enmXportCmd.GET_SETUPRECORD_8, enmXportCmd.GET_SETUPRECORD_8_ANSWER, 126), 
                 new XportCmd(enmXportCmd.GET_SETUPRECORD_9, enmXportCmd.GET_SETUPRECORD_9_ANSWER, 126),
                 new XportCmd(enmXportCmd.GET_SETUPRECORD_A, enmXportCmd.GET_SETUPRECORD_A_ANSWER, 126), 
                 new XportCmd(enmXportCmd.GET_SETUPRECORD_B, enmXportCmd.GET_SETUPRECORD_B_ANSWER, 126), 
                 new XportCmd(enmXportCmd.GET_SETUPRECORD_C, enmXportCmd.GET_SETUPRECORD_C_ANSWER, 126),
                 new XportCmd(enmXportCmd.GET_SETUPRECORD_D, enmXportCmd.GET_SETUPRECORD_D_ANSWER, 126), 
                 new XportCmd(enmXportCmd.GET_SETUPRECORD_E, enmXportCmd.GET_SETUPRECORD_E_ANSWER, 126), 
                 new XportCmd(enmXportCmd.GET_SETUPRECORD_F, enmXportCmd.GET_SETUPRECORD_F_ANSWER, 126), 
                new XportCmd(enmXportCmd.SET_SETUPRECORD_0, enmXportCmd.SET_SETUPRECORD_0_ANSWER, 0),
                 new XportCmd(enmXportCmd.SET_SETUPRECORD_1, enmXportCmd.SET_SETUPRECORD_1_ANSWER, 0), 
                 new XportCmd(enmXportCmd.SET_SETUPRECORD_2, enmXportCmd.SET_SETUPRECORD_2_ANSWER, 0), 
                 new XportCmd(enmXportCmd.SET_SETUPRECORD_3, enmXportCmd.SET_SETUPRECORD_3_ANSWER, 0),                
                 new XportCmd(enmXportCmd.SET_SETUPRECORD_4, enmXportCmd.SET_SETUPRECORD_4_ANSWER, 0), 
                 new XportCmd(enmXportCmd.SET_SETUPRECORD_5, enmXportCmd.SET_SETUPRECORD_5_ANSWER, 0), 
                 new XportCmd(enmXportCmd.SET_SETUPRECORD_6, enmXportCmd.SET_SETUPRECORD_6_ANSWER, 0),                
                 new XportCmd(enmXportCmd.SET_SETUPRECORD_7, enmXportCmd.SET_SETUPRECORD_7_ANSWER, 0),
                 new XportCmd(enmXportCmd.SET_SETUPRECORD_8, enmXportCmd.SET_SETUPRECORD_8_ANSWER, 0), 
                 new XportCmd(enmXportCmd.SET_SETUPRECORD_9, enmXportCmd.SET_SETUPRECORD_9_ANSWER, 0), 
                 new XportCmd(enmXportCmd.SET_SETUPRECORD_A, enmXportCmd.SET_SETUPRECORD_A_ANSWER, 0),
                 new XportCmd(enmXportCmd.SET_SETUPRECORD_B, enmXportCmd.SET_SETUPRECORD_B_ANSWER, 0), 
                 new XportCmd(enmXportCmd.SET_SETUPRECORD_C, enmXportCmd.SET_SETUPRECORD_C_ANSWER, 0), 
                 new XportCmd(enmXportCmd.SET_SETUPRECORD_D, enmXportCmd.SET_SETUPRECORD_D_ANSWER, 0),
                 new XportCmd(enmXportCmd.SET_SETUPRECORD_E, enmXportCmd.SET_SETUPRECORD_E_ANSWER, 0), 
                 new XportCmd(enmXportCmd.SET_SETUPRECORD_F, enmXportCmd.SET_SETUPRECORD_F_ANSWER, 0), 
                        };
            #endregion

        }
        #endregion

        /// <summary>
        /// Überträgt einen Setuprecord von einem Device.
        /// Der original Setuprecord wird nicht überschrieben.
        /// </summary>
        /// <param name="ipEndPoint"></param>
        /// <param name="cmd"></param>
        /// <returns></returns>
        #region Methods

        static TryLock udpCLocker = new TryLock("udpCLocker");
        /// <summary>
        /// Set to true when a scan starts and back to false in its finally block; it is static, so
        /// it reflects a scan running on any thread.
        /// </summary>
        private static bool communicationBusy = false;
        private static bool stop = false;
        #region Static
        /// <summary>
        /// kann einen laufenden Vorgang abbrechen
        /// </summary>
        public static void Stop() {
            stop = true;
        }

        /// <summary>
        /// Communikation ist busy
        /// </summary>
        /// <returns>true wenn der SetupRecord beschäftigt ist</returns>
        public static bool Busy() {
            // The flag turns true before the lock is taken, so a caller still waiting for another
            // scan to finish also reports busy.
            return communicationBusy;
        }

        /// <summary>
        /// Wraps the single command in a one-item list for the queue-based overload.
        /// </summary>
        public static List<SetupRecord> GetXportSetupRecord(IPEndPoint ipEndPoint, XportCmd cmd)
        {
            List<XportCmd> cmds = new List<XportCmd>();
            cmds.Add(cmd);
            return GetXportSetupRecord(ipEndPoint, cmds);
           
        }

        public static List<SetupRecord> GetXportSetupRecord(IPEndPoint ipEndPoint, List<XportCmd> cmds)
        {
            List<SetupRecord> list = new List<SetupRecord>();

            // The same request packet is reused for every send; only byte 3 changes between
            // commands.
            byte[] buffer = new byte[4];
            bool broadcast = true;

            // The flag named broadcast is false for the all-ones address. In that case the socket
            // gets broadcast enabled, the wait lasts 100 polls, every matching reply is kept and
            // Stop is honoured. Any other address waits 25 polls and stops at the first matching
            // reply.
            if (ipEndPoint.Address.ToString() == "255.255.255.255")
            {
                broadcast = false;
            }
            else
                broadcast = true;

            Queue<XportCmd> qCmds = new Queue<XportCmd>(cmds);

            XportCmd cmdd = null;

            communicationBusy = true;
            // Serialises scans from all threads on one static object; the list is returned from
            // inside the lock after the finally block runs.
            lock (udpCLocker)
            {
                try
                {
                do
                {
                    // The list must hold at least one command, because Dequeue on an empty queue
                    // throws before any packet is sent.
                    cmdd = qCmds.Dequeue();
                    // The request is repeated from each local address, so a device reachable over
                    // several interfaces can answer more than once and appear several times in the
                    // list.
                    if (cmdd != null)
                        foreach (IPAddress address in NetworkFunctions.GetLocalIPAddresses())
                        {
                            // Port 0 lets the system pick a free port, and replies come back to
                            // that socket, which is disposed after its wait.
                            IPEndPoint localEP = new IPEndPoint(address, 0);
                            using (GarrevexUdpClient udpClient = new GarrevexUdpClient(localEP))
                            {
                                if (broadcast == false)
                                    udpClient.EnableBroadcast = true;
                                buffer[0] = 0;
                                buffer[1] = 1;
                                buffer[2] = 0;
                                buffer[3] = (byte)cmdd.SendCommand;
                                udpClient.Send(buffer, buffer.Length, ipEndPoint);

                                // Receive overwrites epAny with the sender's endpoint, which
                                // becomes the record's IpEnd.
                                IPEndPoint epAny = ipEndPoint;

                                // Poll budget with a 10 ms sleep per poll: 100 polls is roughly
                                // one second and 25 about a quarter second, plus time spent
                                // receiving.
                                int days = 100;
                                if (broadcast == true)
                                    days = 25;
                                while (days > 0)
                                {
                                    // Setting cmdd to null ends this wait and, further down, skips
                                    // the remaining local addresses. Stop stays set until the
                                    // finally block, so each later queued command is still sent
                                    // but its wait ends at the first poll.
                                    if (stop == true && broadcast == false)
                                    {
                                        cmdd = null;
                                        break;
                                    }
                                    byte[] rData = null;

                                    // At most one datagram is read per poll.
                                    if (udpClient.Available > 0)
                                    {
                                        rData = udpClient.Receive(ref epAny);
                                        try
                                        {
                                            if (rData != null && rData.Length >= 3)
                                            {
                                                // Byte 3 holds the reply code; replies carrying
                                                // another code are ignored and the wait continues.
                                                XportCmd.enmXportCmd cmd = (XportCmd.enmXportCmd)rData[3];
                                                if (cmd == cmdd.ReceiveCommand)
                                                {
                                                    SetupRecord sr = new SetupRecord();
                                                    sr.Cmd = cmdd;
                                                    sr.IpEnd = epAny;
                                                    sr.Data = new byte[cmdd.AnswerLength];
                                                    // Copies AnswerLength bytes starting at offset 4.
                                                    // For GET_SETUPRECORD_1 a reply must hold at least 4
                                                    // + 126 = 130 bytes; otherwise Array.Copy throws and
                                                    // the catch below runs.
                                                    Array.Copy(rData, 4, sr.Data, 0, cmdd.AnswerLength);
                                                    list.Add(sr);
                                                    // Setting days to 1 lets the decrement below reach
                                                    // 0, so the wait ends right after the first match.
                                                    if (broadcast == true)
                                                        days = 1;
                                                }
                                            }
                                        }
                                        catch
                                        {
                                            // Any exception while parsing discards every record
                                            // gathered so far in this scan, including those from
                                            // earlier commands. It also ends the wait for this
                                            // local address, and the scan carries on with the next
                                            // one.
                                            list.Clear();
                                            days = 0;
                                            break;
                                        }
                                    }
                                    days--;

                                    if (cmdd == null)
                                        break;
                                    Thread.Sleep(10);
                                }
                            }
                            // Carries a Stop abort out of the loop over local addresses.
                            if (cmdd == null)
                                break;
                        }
                } while (qCmds.Count > 0);
                }
                finally
                {
                // Both flags are reset when the scan ends, also after an exception. Resetting
                // stop keeps the next scan from aborting immediately.
                communicationBusy = false;
                stop = false;
                }
                return list;
            }
        }

        /// <summary>
        /// Sends sr.Cmd.SendCommand, so to write a record the caller must first set Cmd to the
        /// matching SET_SETUPRECORD entry.
        /// </summary>
        public static XportCmd.enmXportCmd SendXportSetupRecord(SetupRecord sr , bool reboot )
        {
            return SendXportSetupRecord(sr.IpEnd, sr.Cmd, sr.Data,reboot);
        }

        /// <summary>
        /// Überträgt einen Setupek. Dieser wird im agr_setup gespeicht und  überschreibt
        /// den Setup.
        /// </summary>
        /// <param name="ipEndPoint"></param>
        /// <param name="cmd"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static XportCmd.enmXportCmd SendXportSetupRecord(IPEndPoint endpoint , XportCmd cmd, byte [] data,bool reboot )
        {
            // The packet is the four-byte header plus data, so data must not be null.
            byte[] buffer = new byte[data.Length + 4];
            XportCmd.enmXportCmd ret = XportCmd.enmXportCmd.ERROR;
            buffer[0] = 0;

            // Byte 1 is 0 when a reboot is requested and 1 otherwise; the scan's requests also
            // send 1.
            if (reboot == true)
                buffer[1] = 0;
            else
               buffer[1] = 1;

            buffer[2] = 0;
            buffer[3] = (byte)cmd.SendCommand;


            // Index into the payload area, so data[i] is written to buffer[i + 4].
            int checksumCounter = 0;


            foreach (byte b in data)
            {
                buffer[checksumCounter + 4] = b;
                checksumCounter++;
            }


            {
                UdpClient udpClient = new UdpClient();
                if (endpoint.Address.Equals(IPAddress.Broadcast))
                    udpClient.EnableBroadcast = true;
                // Connecting sets the default destination, so Send needs no endpoint.
                udpClient.Connect(endpoint);
                udpClient.Send(buffer, buffer.Length);
                {
                    // Waits up to 10 polls with 100 ms sleeps, about one second; ERROR is returned
                    // if no four-byte reply arrives.
                    int sec = 10;

                    IPEndPoint remoteEP = endpoint;

                    while (sec > 0)
                    {
                        if (udpClient.Available > 0)
                        {
                            byte[] answer = udpClient.Receive(ref remoteEP);

                            // Only a four-byte reply counts, and its byte 3 is cast to the enum
                            // without a check, so a code outside the enum comes back as its plain
                            // number. Setting sec to 0 lets the decrement end the loop after one
                            // more sleep.
                            if (answer.Length == 4)
                            {
                                ret = (XportCmd.enmXportCmd)answer[3];
                                sec = 0;
                            }
                        }

                        sec--;
                        Thread.Sleep(100);
                    }
                    // The socket is closed before the result code is returned.
                    if (udpClient != null)
                        udpClient.Close();
                    return ret;
                }
            }
        }
        #endregion

        #endregion
    }
}
