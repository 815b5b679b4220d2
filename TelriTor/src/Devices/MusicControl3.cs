/*
 * Tracks, for each alarm of a MusicControl3 device, whether its status and its name are being
 * read, written, finished or timed out, and resends requests from a periodic tick. Subclasses
 * supply the four send methods, and the base class calls them again with retry set each time a
 * wait of more than 1000 ms runs out, giving up after nine resends. Incoming messages are fed in
 * through ProcessMessages, and state changes and timeouts are reported to listeners through
 * events. The device's numbered error codes are also defined here.
 */
namespace TelriTor.Devices
{
    using System;
    using TelriTor.Communication;
    using TelriTor.Devices.Functions;
    using System.Diagnostics;
    using System.Collections.Generic;

    public partial class MusicControl3 : GarrevexDevice, IRtcDevice
    {
        public abstract partial class Alarm
        {
            /// <summary>
            /// States of one transfer, shared by the status track and the name track; READ and
            /// WRITTEN end a transfer normally, and the two TIMEOUT states end it once the retries
            /// are used up.
            /// </summary>
            public enum enmState
            {
                NOT_READ,
                READING,
                READ,
                WRITING,
                WRITTEN,
                READ_TIMEOUT,
                WRITE_TIMEOUT
            }
            /// <summary>
            /// Each track has its own stopwatch and retry counter, so a slow name transfer does not
            /// affect the status transfer and the reverse.
            /// </summary>
            private Stopwatch swStatusTimeout = new Stopwatch();
            private Stopwatch swNameTimeout = new Stopwatch();
            public delegate void AlarmEventDelegate(Alarm alarm);
            /// <summary>
            /// Explicit accessors forward subscriptions to the writeTimeout delegate, which
            /// TimerTick raises when either track reaches WRITE_TIMEOUT.
            /// </summary>
            public event AlarmEventDelegate WriteTimeout
            {
                add { writeTimeout += value; }
                remove { writeTimeout -= value; }
            }

            public int AlarmNr
            {
                get { return alarmNr; }
                set { alarmNr = value; }
            }

            public string Name
            {
                get { return name; }
                set { name = value; }
            }

            /// <summary>
            /// Assigning the state it already has raises nothing; stateChanged fires only on a real
            /// change, so repeated assignments do not flood listeners.
            /// </summary>
            public enmState StatusState
            {
                get { return statusState; }
                set
                {
                    if (statusState != value)
                    {
                        statusState = value;
                        if (stateChanged != null)
                            stateChanged(this);
                    }
                }
            }

            public enmState NameState
            {
                get { return nameState; }
                set
                {
                    if (nameState != value)
                    {
                        nameState = value;
                        if (stateChanged != null)
                            stateChanged(this);
                    }
                }
            }

            /// <summary>
            /// Meant to be called periodically; the status track is handled first, then the name
            /// track, by the same rules, and parent is passed on to the send methods.
            /// </summary>
            public void TimerTick(MusicControl3 parent)
            {
                switch (statusState)
                {
                    // A finished transfer clears its stopwatch and retry count so the next
                    // transfer starts counting from zero.
                    case enmState.READ:
                    case enmState.WRITTEN:
                        swStatusTimeout.Reset();
                        retryCountStatus = 0;
                        break;
                    case enmState.READING:
                        // Nothing happens unless the stopwatch is running, so a transfer is only
                        // watched once something has started it; after more than 1000 ms the
                        // request is sent again with retry true.
                        if (swStatusTimeout.IsRunning && swStatusTimeout.ElapsedMilliseconds > 1000)
                        {
                            requestStatus(parent, true);
                            retryCountStatus++;
                            // The counter goes 1, 2 and so on with each resend; at 9 the check
                            // passes, so nine resends go out before the state becomes READ_TIMEOUT
                            // and readTimeout fires.
                            if (retryCountStatus > 8)
                            {
                                swStatusTimeout.Stop();
                                StatusState = enmState.READ_TIMEOUT;
                                if (readTimeout != null)
                                    readTimeout(this);
                            }
                        }
                        break;
                    // Same timing and counting as the reading case, but the write is resent and
                    // the track ends in WRITE_TIMEOUT.
                    case enmState.WRITING:
                        if (swStatusTimeout.IsRunning && swStatusTimeout.ElapsedMilliseconds > 1000)
                        {
                            writeStatus(parent, true);
                            retryCountStatus++;
                            if (retryCountStatus > 8)
                            {
                                swStatusTimeout.Stop();
                                StatusState = enmState.WRITE_TIMEOUT;
                                if (writeTimeout != null)
                                    writeTimeout(this);
                            }
                        }
                        break;
                }

                // The name track follows the same rules and raises the same two events, so a
                // listener tells the tracks apart by checking StatusState and NameState on the
                // alarm it receives.
                switch (nameState)
                {
                    case enmState.READ:
                    case enmState.WRITTEN:
                        swNameTimeout.Reset();
                        retryCountName = 0;
                        break;
                    case enmState.READING:
                        if (swNameTimeout.IsRunning && swNameTimeout.ElapsedMilliseconds > 1000)
                        {
                            requestName(parent, true);
                            retryCountName++;
                            if (retryCountName > 8)
                            {
                                swNameTimeout.Stop();
                                NameState = enmState.READ_TIMEOUT;
                                if (readTimeout != null)
                                    readTimeout(this);
                            }
                        }
                        break;
                    case enmState.WRITING:
                        if (swNameTimeout.IsRunning && swNameTimeout.ElapsedMilliseconds > 1000 )
                        {
                            writeName(parent, true);
                            retryCountName++;
                            if (retryCountName > 8)
                            {
                                swNameTimeout.Stop();
                                NameState = enmState.WRITE_TIMEOUT;
                                if (writeTimeout != null)
                                    writeTimeout(this);
                            }
                        }
                        break;
                }
            }

            /// <summary>
            /// Subclasses send the actual traffic; retry is true only when TimerTick resends, and
            /// false when a send goes through the one-argument wrappers below.
            /// </summary>
            protected abstract void writeName(MusicControl3 parent, bool retry);
            protected abstract void writeStatus(MusicControl3 parent, bool retry);
            protected abstract void requestName(MusicControl3 parent, bool retry);
            protected abstract void requestStatus(MusicControl3 parent, bool retry);
            /// <summary>
            /// Works on an array copy, so ProcessMessage may change the passed list without
            /// breaking the enumeration. It stops at the first message that returns false and
            /// returns false; an empty list returns true.
            /// </summary>
            public bool ProcessMessages(List<GarrevexMessage> messages)
            {
                GarrevexMessage[] copiedMessages = new GarrevexMessage[messages.Count];
                messages.CopyTo(copiedMessages);
                foreach(GarrevexMessage message in copiedMessages)
                {
                    if (!ProcessMessage(message))
                        return false;
                }
                return true;
            }

            /// <summary>
            /// Wrappers for a first send, passing retry false.
            /// </summary>
            protected void requestName(MusicControl3 parent)
            {
                requestName(parent, false);
            }
            protected void requestStatus(MusicControl3 parent)
            {
                requestStatus(parent, false);
            }
            protected void writeName(MusicControl3 parent)
            {
                writeName(parent, false);
            }
            protected void writeStatus(MusicControl3 parent)
            {
                writeStatus(parent, false);
            }
        }

        /// <summary>
        /// Values count up from 0 in declaration order, so NONE is 0, SOFTWAREVERSION is 20 and
        /// each RESERVEDn equals n; inserting or reordering members shifts every later value.
        /// </summary>
        public enum DeviceErrors
        {
            ERROR_MUSICCONTROL3_NONE,
            ERROR_MUSICCONTROL3_FIRSTBOOT,
            ERROR_MUSICCONTROL3_EEPROMADR,
            ERROR_MUSICCONTROL3_EEPROMRW,
            ERROR_MUSICCONTROL3_EEPROMBASE,
            ERROR_MUSICCONTROL3_TIMER16HANDLER,
            ERROR_MUSICCONTROL3_CONFIG,
            ERROR_MUSICCONTROL3_CONFIGBASE,
            ERROR_MUSICCONTROL3_UART2RXFIFO,
            ERROR_MUSICCONTROL3_UART2TXFIFO,
            ERROR_MUSICCONTROL3_UART3RXFIFO,
            ERROR_MUSICCONTROL3_UART3TXFIFO,
            ERROR_MUSICCONTROL3_UART7RXFIFO,
            ERROR_MUSICCONTROL3_UART7TXFIFO,
            ERROR_MUSICCONTROL3_UART8RXFIFO,
            ERROR_MUSICCONTROL3_UART8TXFIFO,
            ERROR_MUSICCONTROL3_CANBUSHALT,
            ERROR_MUSICCONTROL3_RTCCOMM,
            ERROR_MUSICCONTROL3_DOUBLEDEVICENRCTRL,
            ERROR_MUSICCONTROL3_UNKNOWNDEVICE,
            ERROR_MUSICCONTROL3_SOFTWAREVERSION,
            ERROR_MUSICCONTROL3_RESERVED21,
            ERROR_MUSICCONTROL3_RESERVED22,
            ERROR_MUSICCONTROL3_RESERVED23,
            ERROR_MUSICCONTROL3_RESERVED24,
            ERROR_MUSICCONTROL3_RESERVED25,
            ERROR_MUSICCONTROL3_RESERVED26,
            ERROR_MUSICCONTROL3_RESERVED27,
            ERROR_MUSICCONTROL3_RESERVED28,
            ERROR_MUSICCONTROL3_RESERVED29,
            ERROR_MUSICCONTROL3_RESERVED30,
            ERROR_MUSICCONTROL3_RESERVED31,
            ERROR_MUSICCONTROL3_RESERVED32,
            ERROR_MUSICCONTROL3_RESERVED33,
            ERROR_MUSICCONTROL3_RESERVED34,
            ERROR_MUSICCONTROL3_RESERVED35,
            ERROR_MUSICCONTROL3_RESERVED36,
            ERROR_MUSICCONTROL3_RESERVED37,
            ERROR_MUSICCONTROL3_RESERVED38,
            ERROR_MUSICCONTROL3_RESERVED39,
            ERROR_MUSICCONTROL3_RESERVED40,
            ERROR_MUSICCONTROL3_RESERVED41,
            ERROR_MUSICCONTROL3_RESERVED42,
            ERROR_MUSICCONTROL3_RESERVED43,
            ERROR_MUSICCONTROL3_RESERVED44,
            ERROR_MUSICCONTROL3_RESERVED45,
            ERROR_MUSICCONTROL3_RESERVED46,
            ERROR_MUSICCONTROL3_RESERVED47,
            /// <summary>
            /// Its value is 48, the number of codes declared above it.
            /// </summary>
            ERROR_MUSICCONTROL3_LISTSIZE,
        };
   }
}
