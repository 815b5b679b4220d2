/*
 * Keeps one numbered phone-number slot of a Garrevex device in sync with the device, with its
 * value, its state and the replies it has collected. Write and Read send four messages, one per
 * 4-character chunk of a 16-character number, on links taken from the parent container. Replies
 * come back through ProcessMessage, which moves the state to WRITTEN or READED and raises the
 * matching event. TimerTick must be called periodically; while a read or write is pending it
 * resends after each second without a reply and gives up with TIMEOUT after seven resends.
 */
using System;
using System.Collections.Generic;
using TelriTor.Communication;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Threading;
using System.Timers;

namespace TelriTor.Devices.DeviceParts
{
    /// <summary>
    /// One instance per slot; a caller starts an operation with Read or Write, feeds every incoming
    /// device message to ProcessMessage, and drives timeouts through TimerTick, all of which raise
    /// the events synchronously on the calling thread.
    /// </summary>
    public class PhoneNumber
    {
        /// <summary>
        /// Type of a Eventdeleget, that is called if the phone number has been read.
        /// </summary>
        /// <param name="phoneNumber">Phonenumber on that the event was called.</param>
        public delegate void EventPhoneNumberDelegate(PhoneNumber phoneNumber);
        /// <summary>
        /// Occurs when a phone number has been read.
        /// </summary>
        public event EventPhoneNumberDelegate EventPhoneNumberReaded;
        /// <summary>
        /// Occurs when a phone numer has been set.
        /// </summary>
        public event EventPhoneNumberDelegate EventPhoneNumberWritten;
        /// <summary>
        /// Occurs if the number can not be read.
        /// </summary>
        public event EventPhoneNumberDelegate EventPhoneNumberReadTimeout;
        /// <summary>
        /// Occurs if the number can not be written.
        /// </summary>
        public event EventPhoneNumberDelegate EventPhoneNumberWriteTimeout;

        /// <summary>
        /// Current State of a Phonenumber
        /// </summary>
        public enum enmState
        {
            NOT_READED,
            READING,
            READED,
            WRITING,
            WRITTEN,
            TIMEOUT,
        }

        /// <summary>
        /// Starts at the default NOT_READED; only Read, Write, ProcessMessage and TimerTick change
        /// it.
        /// </summary>
        private enmState state;
        /// <summary>
        /// Slot position split into input and sub index; both constructors keep totalNumber equal
        /// to inputNr * 4 + subNr.
        /// </summary>
        private int inputNr;
        private int subNr;
        private int totalNumber;
        private string number;
        /// <summary>
        /// Counts resends of the current operation; the public Read and Write and every idle
        /// TimerTick reset it to zero.
        /// </summary>
        private int retryCount = 0;

        /// <summary>
        /// Always a GarrevexDevice, because both constructors throw otherwise.
        /// </summary>
        private IPhoneNumberContainer parent;
        
        /// <summary>
        /// Current State.
        /// </summary>
        public enmState State
        {
            get
            {
                return this.state;
            }
        }

        /// <summary>
        /// Indicates the Inputnumber.
        /// </summary>
        public int InputNr
        {
            get
            {
                return this.inputNr;
            }
        }
        /// <summary>
        /// Indicates the sub number.
        /// </summary>
        public int SubNr
        {
            get
            {
                return this.subNr;
            }
        }
        /// <summary>
        /// Flat slot index sent as the first data byte of every request and compared against the
        /// first byte of every reply.
        /// </summary>
        public int NumberIndex
        {
            get
            {
                return this.totalNumber;
            }
        }
        /// <summary>
        /// Checks if the instance is busy by reading or writing.
        /// </summary>
        public bool Busy
        {
            get
            {
                // Read and Write use this to ignore a new request while one is still pending;
                // TIMEOUT and the finished states count as not busy.
                switch (this.state)
                {
                    case enmState.READING: return true;
                    case enmState.WRITING: return true;
                    default: return false;
                }
            }
        }

       
        /// <summary>
        /// Phonenumber as string.
        /// </summary>
        public string Number
        {
            get
            {
                return this.number;
            }
            set
            {
                // Allows only digits, space, '#', '*' and '-'; the empty string also passes
                // because of the '*' quantifier.
                Regex rgx = new Regex("^[0-9 #*-]*$");

                // The whole input must match, otherwise the anchored pattern yields an empty match
                // that differs from a non-empty value, and the setter throws.
                if (rgx.Match(value).Value == value)
                {
                    this.number = value;
                }
                else
                {
                    throw new ArgumentOutOfRangeException("value");
                }
            }
        }
        /// <summary>
        /// Instance for timout tests.
        /// </summary>
        private Stopwatch swStateTime = new Stopwatch();
        /// <summary>
        /// List for all messages received by reading the number.
        /// </summary>
        private GarrevexMessage[] receivedMessages = new GarrevexMessage[4];

        /// <summary>
        /// Creates a new phonenumber.
        /// </summary>
        /// <param name="parent">Device that hold this phonenumber.</param>
        /// <param name="number">Phonenumber index.</param>
        public PhoneNumber(IPhoneNumberContainer parent, int number)
        {
            // Splits a flat index into four slots per input, e.g. 13 gives input 3 and sub number
            // 1.
            this.inputNr = number / 4;
            this.subNr = number % 4;
            this.totalNumber = number;

            // The parent is later cast to GarrevexDevice to address messages, so any other
            // container is rejected at construction.
            if (parent is GarrevexDevice)
            {
                this.parent = parent;
            }
            else
            {
                throw new ArgumentException("parent is not a GarrevexDevice");
            }
        }
        /// <summary>
        /// Creates a new phonenumber.
        /// </summary>
        /// <param name="parent">Device that hold this phonenumber.</param>
        /// <param name="inputNr">Input index.</param>
        /// <param name="numberIndex">Phonenumber sub index in that input (from 0 to 3).</param>
        public PhoneNumber(IPhoneNumberContainer parent, int inputNr, int numberIndex)
        {
            this.inputNr = inputNr;
            this.subNr = numberIndex;
            // Inverse of the split in the first constructor, e.g. input 3 with sub index 1 gives
            // index 13.
            this.totalNumber = (this.inputNr * 4) + this.subNr;

            if (parent is GarrevexDevice)
            {
                this.parent = parent;
            }
            else
            {
                throw new ArgumentException("parent is not a GarrevexDevice");
            }
        }
        /// <summary>
        /// Write the phonenumber to the device.
        /// </summary>
        public void Write()
        {
            this.Write(true);
        }
        /// <summary>
        /// The public overload passes true to start a fresh operation; TimerTick passes false to
        /// resend without clearing the retry count.
        /// </summary>
        private void Write(bool clear)
        {
            if (clear)
            {
                // A new write requested while reading or writing is dropped silently.
                if (this.Busy) return;
                this.receivedMessages = new GarrevexMessage[4];
                retryCount = 0;
            }

            // Restarting the stopwatch on every send, resends included, makes TimerTick measure
            // one second from the latest attempt.
            this.swStateTime.Reset();
            this.swStateTime.Start();
            this.state = enmState.WRITING;

            // Pads to 16 characters with spaces; a longer number is cut, because only the first 16
            // characters are converted below.
            string phonenumber = this.number;
            while (phonenumber.Length < 16)
            {
                phonenumber += " ";
            }
            byte[] binaryNumber = new byte[16];
            for (int i = 0; i < 16; i++)
            {
                // Characters outside the switch in phoneCharToByte become 255, the same byte as a
                // space.
                binaryNumber[i] = phoneCharToByte(phonenumber[i]);
            }

            // Chunk j, characters 4j to 4j+3, goes on the j-th set link, e.g. chunk 2 carries
            // characters 8 to 11.
            for (int j = 0; j < 4; j++)
            {
                int link = this.parent.SetPhoneNumberLink(j);
                GarrevexMessage message = new GarrevexMessage(this.parent as GarrevexDevice, link);
                message.Data = new byte[5];
                message.Write = true;
                message.Data[0] = (byte)this.NumberIndex;
                // Data layout is the slot index in byte 0 followed by the four encoded characters
                // in bytes 1 to 4.
                Array.Copy(binaryNumber, j * 4, message.Data, 1, 4);
                NetworkInterface.Send(message, false);
            }

            // Blocks the calling thread for 50 ms after the four sends, also when TimerTick calls
            // this for a resend.
            Thread.Sleep(50);
        }

        /// <summary>
        /// Reads the phonenumber from device.
        /// </summary>
        public void Read()
        {
            this.Read(true);
        }
        /// <summary>
        /// With clear set to false, replies already stored in receivedMessages are kept, so a
        /// resend only has to fill the missing chunks.
        /// </summary>
        private void Read(bool clear)
        {
            if (clear)
            {
                if (this.Busy) return;
                this.receivedMessages = new GarrevexMessage[4];
                retryCount = 0;
            }

            this.swStateTime.Reset();
            this.swStateTime.Start();
            this.state = enmState.READING;

            // Sends one request per chunk, each on its own get link and carrying only the slot
            // index.
            for (int i = 0; i < 4; i++)
            {
                int link = this.parent.GetPhoneNumberLink(i);
                            
                NetworkInterface.Send(new GarrevexMessage(this.parent as GarrevexDevice,
                    link,
                    new byte[] {(byte)((this.inputNr * 4) + (this.subNr))})
                    ,false);                
            }
        }
        /// <summary>
        /// Processes a Message which was sent by device.
        /// </summary>
        /// <param name="message">Received Message.</param>
        /// <returns></returns>
        public bool ProcessMessage(GarrevexMessage message)
        {
            // Returns true only when the message was a reply for this slot; a partial read reply
            // also counts as handled.
            if (message != null)
            {
                if (message.Data != null)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        // A write acknowledgement is a single byte on any of the four set links;
                        // the first one matching this slot marks the write as done, without
                        // waiting for the other three.
                        if (message.Link == parent.SetPhoneNumberLink(i) && message.Data.Length == 1)
                        {
                            //Phonenumber was set (acknowledge from device)
                            int nr = message.Data[0];

                            // Replies for other slots on the same link fall through, so the caller
                            // can offer the message to another PhoneNumber.
                            if (nr == this.NumberIndex)
                            {
                                state = enmState.WRITTEN;

                                //call event
                                if (this.EventPhoneNumberWritten != null)
                                {
                                    this.EventPhoneNumberWritten(this);
                                }
                                return true;
                            }//if nr correct
                        }//if link                    

                        // A read reply needs at least the slot byte and four character bytes; any
                        // bytes after them are ignored.
                        if (message.Link == parent.GetPhoneNumberLink(i) && message.Data.Length >= 5)
                        {
                            //phone number was readed
                            int nr = message.Data[0];

                            if (nr == this.NumberIndex)
                            {
                                int index = i;
                                if (index >= 0)
                                {
                                    // Stored by the link's position, so the chunk order follows
                                    // the link order and not the order in which the replies
                                    // arrive.
                                    receivedMessages[index] = message;

                                    // The number is rebuilt only once all four chunks are present;
                                    // until then the state stays READING.
                                    bool complete = true;
                                    foreach (GarrevexMessage msg in receivedMessages)
                                    {
                                        if (msg == null) complete = false;
                                    }

                                    if (complete)
                                    {
                                        // Assigned to the field directly, so the validation in the
                                        // Number setter does not run here.
                                        number = "";

                                        foreach (GarrevexMessage msg in receivedMessages)
                                        {
                                            // Bytes 1 to 4 of each reply give four characters, so
                                            // four replies give a 16-character number that
                                            // includes any padding spaces.
                                            for (int j = 1; j < 5; j++)
                                            {
                                                byte bChar = msg.Data[j];
                                                char cChar = convertByteToPhoneDigit(bChar);
                                                try
                                                {
                                                    Regex rgx = new Regex("^[0-9 #*-]*$");

                                                    // A decoded character is kept only if it is one of
                                                    // the allowed phone characters; anything else, such
                                                    // as a raw byte from the default branch, becomes a
                                                    // space.
                                                    if (rgx.Match(cChar.ToString()).Value.Length == 1)
                                                    {
                                                        cChar = rgx.Match(cChar.ToString()).Value[0];
                                                    }
                                                    else
                                                    {
                                                        cChar = ' ';
                                                    }
                                                }
                                                catch { }
                                                number += cChar;
                                            }
                                        }
                                        state = enmState.READED;

                                        //Call Event
                                        if (this.EventPhoneNumberReaded != null)
                                        {
                                            EventPhoneNumberReaded(this);
                                        }
                                    }

                                    // The reply was consumed even when chunks are still missing,
                                    // so the caller should not pass it on.
                                    return true;
                                }//if index 
                            }// if nr correct
                        }//if link
                    }//for each number register
                }//if data
            }//if message
            return false;
        }

        /// <summary>
        /// Must be called periodically by a timer.
        /// </summary>
        public void TimerTick()
        {
            // Timeouts are checked only in the pending states; any other state clears the
            // stopwatch and the retry count.
            switch (this.state)
            {
                case enmState.READING:
                    //Wait for reading the number
                    if (this.swStateTime.ElapsedMilliseconds > 1000)
                    {
                        //Timeout
                        Read(false);
                        // The request is resent before the counter is checked, so the seventh
                        // expiry still sends once more and then, with retryCount at 7, sets
                        // TIMEOUT over the READING state that Read set.
                        retryCount++;
                        if (retryCount > 6)
                        {
                            this.state = enmState.TIMEOUT;
                            if (this.EventPhoneNumberReadTimeout != null)
                            {
                                this.EventPhoneNumberReadTimeout(this);
                            }
                        }
                    }
                    break;
                case enmState.WRITING:
                    //Wait for writing the number
                    if (this.swStateTime.ElapsedMilliseconds > 1000)
                    {
                        //Timeout
                        Write(false);
                        // Same scheme as reading: seven resends about one second apart, then
                        // TIMEOUT and the write-timeout event.
                        retryCount++;
                        if (retryCount > 6)
                        {
                            this.state = enmState.TIMEOUT;
                            if (this.EventPhoneNumberWriteTimeout != null)
                            {
                                this.EventPhoneNumberWriteTimeout(this);
                            }
                        }
                    }
                    break;
                default:
                    // Keeps a finished or failed slot from carrying an old retry count into its
                    // next operation.
                    this.swStateTime.Reset();
                    retryCount = 0;

                    break;
            }
        }

        /// <summary>
        /// Converts a byte from the device to a phone digit.
        /// </summary>
        /// <param name="b">Byte from the device.</param>
        /// <returns>Phone digit.</returns>
        private static char convertByteToPhoneDigit(byte b)
        {
            // Bytes 0 to 9 map to the ASCII digits by adding 0x30, e.g. 7 gives '7'.
            switch (b)
            {
                case 0: return (char)(b + 0x30);
                case 1: return (char)(b + 0x30);
                case 2: return (char)(b + 0x30);
                case 3: return (char)(b + 0x30);
                case 4: return (char)(b + 0x30);
                case 5: return (char)(b + 0x30);
                case 6: return (char)(b + 0x30);
                case 7: return (char)(b + 0x30);
                case 8: return (char)(b + 0x30);
                case 9: return (char)(b + 0x30);
                case 11: return '*';
                // Byte 10 is also decoded as '0', so decoding is not the exact inverse of
                // phoneCharToByte, which never produces 10.
                case 10: return '0';
                case 12: return '#';
                case 45: return '-';
                case 32: return ' ';
                case 255: return ' ';
                // Any other byte becomes the character with that code; ProcessMessage then
                // replaces it with a space unless it is an allowed phone character.
                default: return (char)b;
            }
        }

        private static byte phoneCharToByte(char phoneDigit)
        {
            // Default for every character not listed below, so unknown characters encode the same
            // as a space.
            byte b = 255; //Not connected
            switch (phoneDigit)
            {
                case '0': b = 0; break;
                case '1': b = 1; break;
                case '2': b = 2; break;
                case '3': b = 3; break;
                case '4': b = 4; break;
                case '5': b = 5; break;
                case '6': b = 6; break;
                case '7': b = 7; break;
                case '8': b = 8; break;
                case '9': b = 9; break;
                case '*': b = 11; break;
                case '#': b = 12; break;
                // '-' is stored as its own character code, 45, and decoded back from 45 by
                // convertByteToPhoneDigit.
                case '-': b = 45; break;
                case ' ': b = 255; break;
            }

            return b;
        }
    }
}
