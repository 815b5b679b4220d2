/*
 * Extends the Multicom5 device class with phone-number lookups, link names for the dial settings,
 * live status reads of inputs, outputs and the phone, operator and intercom state, and the keylock
 * master code handling. Each status method sends its own Request, reads one byte of the reply, and
 * returns "-" when no reply arrives. Checking and changing the master code are polled state
 * machines: the first call sends a message and stores a status in a field, and later calls move
 * that status on from replies or a 5-second timeout. The matching Reset method must return the
 * status to IDLE before a new change can start.
 */
using TelriTor.Communication;
using TelriTor.Tools;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Net.Sockets;
using TelriTor.Devices.DeviceParts;
using TelriTor.Devices.Functions;
using TelriTor.Tools.Converters;
using TelriTor.Data;
using TelriTor.Translation;

namespace TelriTor.Devices
{
  public partial class Multicom5 : GarrevexNetworkDevice, INetworkDevice, IMulticom, IPhoneNumberContainer, IKeylockDevice
  {
    /// <summary>
    /// Searches every data settings table in order and passes the first setting whose LinkName
    /// matches through getDataSetting. The base class lookup is used when the tables are null or
    /// nothing matches.
    /// </summary>
    public override DataSetting GetDataSetting(string linkName)
    {
      if (dataSettingsTables != null)
      {
        foreach (DataSettingTable dst in dataSettingsTables)
        {
          foreach (DataSetting ds in dst.DataSettings)
          {
            if (ds.LinkName == linkName)
            {
              return getDataSetting(ds);
            }
          }
        }
      }
      return base.GetDataSetting(linkName);
    }

    /// <summary>
    /// Same search as the name-based overload, but matches on the numeric Link.
    /// </summary>
    public override DataSetting GetDataSetting(int linkNr)
    {
      if (dataSettingsTables != null)
      {
        foreach (DataSettingTable dst in dataSettingsTables)
        {
          foreach (DataSetting ds in dst.DataSettings)
          {
            if (ds.Link == linkNr)
            {
              return getDataSetting(ds);
            }
          }
        }
      }
      return base.GetDataSetting(linkNr);
    }


    public enum enmExtensionType
    {
      UNKNOWN,
      NONE,
      IO,
      OTHER = 0xFF
    }

    /// <summary>
    /// Byte 0 of the reply is cast straight to the enum. A byte with no named member, such as 3,
    /// yields an unnamed value and not UNKNOWN. UNKNOWN is returned only when no reply arrives.
    /// </summary>
    public enmExtensionType GetExtension()
    {
      GarrevexMessage bmStatus = Request((Links)0x1D00);
      if (bmStatus != null)
      {
        return (enmExtensionType)bmStatus.Data[0];
      }
      return enmExtensionType.UNKNOWN;
    }
    #region Telefonierangen
    /// <summary>
    /// Returns the first entry with the given NumberIndex, or null if none matches.
    /// </summary>
    public PhoneNumber GetPhoneNumber(int numberIndex)
    {
      foreach (PhoneNumber pn in phoneNumbers)
      {
        if (pn.NumberIndex == numberIndex)
        {
          return pn;
        }
      }
      return null;
    }

    /// <summary>
    /// Both InputNr and SubNr must match. The first such entry wins, and null is returned when
    /// there is none.
    /// </summary>
    public PhoneNumber GetPhoneNumber(int inputNr, int subNr)
    {
      foreach (PhoneNumber pn in phoneNumbers)
      {
        if (pn.InputNr == inputNr && pn.SubNr == subNr)
        {
          return pn;
        }
      }
      return null;
    }

    /// <summary>
    /// Returns an empty list, never null, when no number belongs to the input.
    /// </summary>
    public List<PhoneNumber> GetPhoneNumbers(int inputNr)
    {
      List<PhoneNumber> result = new List<PhoneNumber>();
      foreach (PhoneNumber pn in phoneNumbers)
      {
        if (pn.InputNr == inputNr)
        {
          result.Add(pn);
        }
      }
      return result;
    }

    /// <summary>
    /// Link number for reading a phone number, offset by its index. Index 2 gives 0x1C12.
    /// </summary>
    public int GetPhoneNumberLink(int index)
    {
      return 0x1C10 + index;
    }

    /// <summary>
    /// Write counterpart of GetPhoneNumberLink, starting four links higher. Index 2 gives 0x1C16.
    /// </summary>
    public int SetPhoneNumberLink(int index)
    {
      return 0x1C14 + index;
    }

    /// <summary>
    /// Builds an enum member name from the bell-1 day name. bellNr 2 with index 1 gives
    /// LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL2_NIGHT. Indexes 2 and 3 select FOLLOW1 and FOLLOW2, and
    /// any other index returns an empty string.
    /// </summary>
    public string DialTimeLink(int bellNr, int index)
    {
      String result = Links.LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL1_DAY.ToString();
      result = result.Replace("BELL1", "BELL" + bellNr.ToString("D1"));
      switch (index)
      {
        case 0:
          return result;
        case 1:
          return result.Replace("DAY", "NIGHT");
        case 2:
          return result.Replace("DAY", "FOLLOW1");
        case 3:
          return result.Replace("DAY", "FOLLOW2");
      }
      return "";
    }

    /// <summary>
    /// Matches the four indexes, 0 to 3, that DialTimeLink accepts.
    /// </summary>
    public int DialTimeCount
    {
      get { return 4; }
    }

    /// <summary>
    /// The index is shifted down by one except at 0, so indexes 0 and 1 both give
    /// LINK_MULTICOM5CFG_DIAL_DELAY_00, and index 3 gives LINK_MULTICOM5CFG_DIAL_DELAY_02.
    /// </summary>
    public string DialDelayLink(int index)
    {
      if (index > 0)
      {
        index--;
      }
      String result = Links.LINK_MULTICOM5CFG_DIAL_DELAY_00.ToString();
      result = result.Replace("_00", "_" + index.ToString("D2"));
      return result;
    }


    public bool DialDelayPresent
    {
      get { return true; }
    }
    #endregion
    /// <summary>
    /// The low nibble of the enum value is the bit position tested with isBitSet. Base inputs are
    /// read from byte 0 of the status reply and extension inputs from byte 2. Extension inputs are
    /// reported only when GetExtension says an IO extension is present, which costs a second
    /// request. Any other enum value, or a missing extension, falls through to "-".
    /// </summary>
    public string GetInputStatus(enmInput input)
    {
      GarrevexMessage bmState = Request((Links)0x1d02);
      if (bmState != null)
      {
        int inputNr = (int)input & 0x0f;
        switch (input)
        {
          case enmInput.OPEN:
          case enmInput.BELL:
          case enmInput.BLOCK:
          case enmInput.DN:
          case enmInput.BLOCK_IN:
          case enmInput.PCB_SWITCH:
            if (isBitSet(bmState.Data[0], inputNr))
            {
              return "1";
            }
            else
            {
              return "0";
            }
          case enmInput.EXTENSION_1:
          case enmInput.EXTENSION_2:
          case enmInput.EXTENSION_3:
          case enmInput.EXTENSION_4:
          case enmInput.EXTENSION_5:
          case enmInput.EXTENSION_6:
          case enmInput.EXTENSION_7:
          case enmInput.EXTENSION_8:
            if (GetExtension() == enmExtensionType.IO)
            {
              if (isBitSet(bmState.Data[2], inputNr))
              {
                return "1";
              }
              else
              {
                return "0";
              }
            }
            break;
        }
      }
      return "-";
    }

    /// <summary>
    /// Mirrors GetInputStatus for outputs. Base outputs use byte 1 and extension outputs byte 3 of
    /// the same status reply, with the bit position taken from the low nibble of the enum value.
    /// </summary>
    public string GetOutputStatus(enmOutput output)
    {
      GarrevexMessage bmState = Request((Links)0x1d02);
      if (bmState != null)
      {
        int outputNr = (int)output & 0x0f;
        switch(output)
        {
          case enmOutput.LOCK1:
          case enmOutput.LOCK2:
          case enmOutput.BUZZER:
          case enmOutput.RELAIS:
          case enmOutput.LED_CAN:
          case enmOutput.LED_LAN:
            if (isBitSet(bmState.Data[1], outputNr))
            {
              return "1";
            }
            else
            {
              return "0";
            }
          case enmOutput.EXTENSION_1:
          case enmOutput.EXTENSION_2:
          case enmOutput.EXTENSION_3:
          case enmOutput.EXTENSION_4:
          case enmOutput.EXTENSION_5:
          case enmOutput.EXTENSION_6:
          case enmOutput.EXTENSION_7:
          case enmOutput.EXTENSION_8:
            if (GetExtension() == enmExtensionType.IO)
            {
              if (isBitSet(bmState.Data[3], outputNr))
              {
                return "1";
              }
              else
              {
                return "0";
              }
            }
            break;
        }
      }
      return "-";
    }

    /// <summary>
    /// Returns false only when the device reports type 1 in byte 0. Any other value, or no reply at
    /// all, allows unlocking with a hash.
    /// </summary>
    public bool UnlockWithHash()
    {
      GarrevexMessage bmHashType = Request((Links)0x101A);
      if (bmHashType != null)
      {
        return bmHashType.Data[0] != 1; // 1 = Type 1
      }
      return true;
    }

    /// <summary>
    /// The numeric values are the raw bytes the device sends. They are not in declaration order,
    /// and the gaps (2 and 7) have no name.
    /// </summary>
    public enum enmIntercomState
    {
      ACTIVE = 3,
      CALL01 = 1,
      CALL02 = 5,
      CALL03 = 6,
      IDLE = 0,
      NO_RESPONSE = 8,
      STOP = 4,
      WAIT = 9,
    }

    /// <summary>
    /// Maps each named state to its translated text. Any other byte falls back to its hex value, so
    /// 7 gives "? [x07]".
    /// </summary>
    public static string ToString(enmIntercomState state)
    {
      switch(state)
      {
        case enmIntercomState.ACTIVE:
          return Interpreter.GetTranslation("txtActive");
        case enmIntercomState.CALL01:
          return Interpreter.GetTranslation("txtCalling");
        case enmIntercomState.CALL02:
          return Interpreter.GetTranslation("txtCallingFollow1");
        case enmIntercomState.CALL03:
          return Interpreter.GetTranslation("txtCallingFollow2");
        case enmIntercomState.IDLE:
          return Interpreter.GetTranslation("txtIdle");
        case enmIntercomState.NO_RESPONSE:
          return Interpreter.GetTranslation("txtNoResponse");
        case enmIntercomState.STOP:
          return Interpreter.GetTranslation("txtStop");
        case enmIntercomState.WAIT:
          return Interpreter.GetTranslation("txtWaiting");
      }
      return "? [x" + ((int)state).ToString("X2") + "]"; 
    }
      
    /// <summary>
    /// Reads byte 2 of the same status link that GetOperatorStatus and GetPhoneLineStatus use. Each
    /// of the three methods sends its own request.
    /// </summary>
    public string GetIntercomStatus()
    {
      GarrevexMessage bmIntercomState = Request((Links)0x1D03);
      if (bmIntercomState != null)
      {
         return ToString((enmIntercomState)bmIntercomState.Data[2]);
      }
      return "-";
    }

    public enum enmOperatorState
    {
      ACTIVE = 1,
      CONNECTED = 2,
      IDLE = 0,
      INC_PICKUP = 5,
      INC_RING = 4,
      OUT_DIAL = 0x0a,
      OUT_DIALTONE = 0x08,
      OUT_PICKUP = 0x0b,
      OUT_WAIT = 0x09,
      STOP = 3,
    }

    /// <summary>
    /// Same fallback as the intercom overload: an unnamed value such as 6 gives "? [x06]".
    /// </summary>
    public static string ToString(enmOperatorState state)
    {
      switch (state)
      {
        case enmOperatorState.ACTIVE:
          return Interpreter.GetTranslation("txtActive");
        case enmOperatorState.CONNECTED:
          return Interpreter.GetTranslation("txtConnected");
        case enmOperatorState.IDLE:
          return Interpreter.GetTranslation("txtIdle");
        case enmOperatorState.INC_PICKUP:
          return Interpreter.GetTranslation("txtIncomingPickup");
        case enmOperatorState.INC_RING:
          return Interpreter.GetTranslation("txtIncomingRing");
        case enmOperatorState.OUT_DIAL:
          return Interpreter.GetTranslation("txtOutGoingDial");
        case enmOperatorState.OUT_DIALTONE:
          return Interpreter.GetTranslation("txtOutgoingDialTone");
        case enmOperatorState.OUT_PICKUP:
          return Interpreter.GetTranslation("txtOutgoingPickup");
        case enmOperatorState.OUT_WAIT:
          return Interpreter.GetTranslation("txtOutgoingWait");
        case enmOperatorState.STOP:
          return Interpreter.GetTranslation("txtStop");
      }
      return "? [x" + ((int)state).ToString("X2") + "]";
    }

    /// <summary>
    /// The operator state is byte 1 of the status reply.
    /// </summary>
    public string GetOperatorStatus()
    {
      GarrevexMessage bmOperatorState = Request((Links)0x1D03);
      if (bmOperatorState != null)
      {
        return ToString((enmOperatorState)bmOperatorState.Data[1]);
      }
      return "-";
    }

    public enum enmPhoneLineStatus
    {
      RING = 0x02,
      CONNECTED = 0x01,
      IDLE = 0x00,
      DETECTDIALTONE = 0x09,
      BUSY = 0x0a
    }

    /// <summary>
    /// Only the five named line states are translated. Other bytes are shown in hex.
    /// </summary>
    public static string ToString(enmPhoneLineStatus state)
    {
      switch (state)
      {
        case enmPhoneLineStatus.CONNECTED:
          return Interpreter.GetTranslation("txtConnected");
        case enmPhoneLineStatus.DETECTDIALTONE:
          return Interpreter.GetTranslation("txtDetectDialTone");
        case enmPhoneLineStatus.IDLE:
          return Interpreter.GetTranslation("txtIdle");
        case enmPhoneLineStatus.RING:
          return Interpreter.GetTranslation("txtRing");
        case enmPhoneLineStatus.BUSY:
          return Interpreter.GetTranslation("txtBusy");
      }
      return "? [x" + ((int)state).ToString("X2") + "]";
    }

    /// <summary>
    /// The phone line state is byte 0 of the status reply.
    /// </summary>
    public string GetPhoneLineStatus()
    {
      GarrevexMessage bmPhoneLineState = Request((Links)0x1D03);
      if (bmPhoneLineState != null)
      {
        return ToString((enmPhoneLineStatus)bmPhoneLineState.Data[0]);
      }
      return "-";
    }

    public enum DeviceErrors
    {
      ERR_NONE = 0,
    
    }

    /// <summary>
    /// Backing delegate for EventCodeLengthChanged, invoked by the CodeLength getter.
    /// </summary>
    private GarrevexDevice.EventGarrevexDeviceChangedDelegate gb;

    public event GarrevexDevice.EventGarrevexDeviceChangedDelegate EventCodeLengthChanged
    {
      // Lock-free subscribe: the combined delegate is swapped in only if gb still holds the value
      // read. If another thread changed gb in between, the loop retries with the new value.
      add
      {
        GarrevexDevice.EventGarrevexDeviceChangedDelegate oldHandler;
        GarrevexDevice.EventGarrevexDeviceChangedDelegate currentHandler = gb;

        do
        {
          oldHandler = currentHandler;
          GarrevexDevice.EventGarrevexDeviceChangedDelegate newHandler = (GarrevexDevice.EventGarrevexDeviceChangedDelegate)Delegate.Combine(oldHandler, value);
          currentHandler = Interlocked.CompareExchange<GarrevexDevice.EventGarrevexDeviceChangedDelegate>(ref gb, newHandler, oldHandler);
        }
        while (currentHandler != oldHandler);
      }
      // Lock-free unsubscribe using the same compare-and-retry loop as add.
      remove
      {
        GarrevexDevice.EventGarrevexDeviceChangedDelegate oldHandler;
        GarrevexDevice.EventGarrevexDeviceChangedDelegate currentHandler = gb;

        do
        {
          oldHandler = currentHandler;
          GarrevexDevice.EventGarrevexDeviceChangedDelegate newHandler = (GarrevexDevice.EventGarrevexDeviceChangedDelegate)Delegate.Remove(oldHandler, value);
          currentHandler = Interlocked.CompareExchange<GarrevexDevice.EventGarrevexDeviceChangedDelegate>(ref gb, newHandler, oldHandler);
        }
        while (currentHandler != oldHandler);
      }
    }

    /// <summary>
    /// Every read queries the device. The cached value is updated and subscribers are notified only
    /// when the new length differs. A missing reply reads as 0, so it also fires the event when the
    /// previous length was nonzero.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore()]
    public int CodeLength
    {
      get
      {
        int newCodeLength = GetCodeLength();
        if (codeLength != newCodeLength)
        {
          codeLength = newCodeLength;
          if (gb != null)
          {
            gb(this);
          }
        }
        return codeLength;
      }
    }

    public bool SaveMastercode { get; set; }

    /// <summary>
    /// Holds the master/user code as encrypted string. Decode it with the 
    /// function Encrypter.Decrypt(masterCodeEncoded, encryptKey)
    /// Use only for saving the masterCode in the profile
    /// </summary>
    public string MasterCodeEncoded 
    { 
      // The getter replaces a null MasterCode with an empty string, as a side effect, before
      // encrypting it with encryptKey.
      get
    { if (MasterCode == null)
      {
        MasterCode="";
      }
      return Encrypter.Encrypt(MasterCode, encryptKey);      
    
    }
    // Decrypts the stored value back into MasterCode, so loading a profile restores the plain
    // code.
    set
    {
      MasterCode = Encrypter.Decrypt(value, encryptKey);
    }
    }

        // Holds the 6 or 7 digits and optionally starts with "#"


    [System.Xml.Serialization.XmlIgnore()]
    public string MasterCode { get; set; }

    /// <summary>
    /// Integer view of MasterCode. The setter pads to six digits, so 42 is stored as "000042".
    /// </summary>
    [System.Xml.Serialization.XmlIgnore()]
    public int Mastercode
    {
      get { return int.Parse(this.MasterCode); }
      set { this.MasterCode = value.ToString("D6"); }
    }

    // Number of digits of the extended controlword
    public int GetCodeLength()
    {
      // The code length is byte 0 of the keylock info reply, or 0 when the device does not answer.
      GarrevexMessage bm = this.Request(Multicom5.Links.LINK_MULTICOM5INFO_KEYLOCK);
      if (bm != null)
      {
        return bm.Data[0];
      }
      return 0;
    }

    public enum enmMastercodeCheckStatus
    {
      IDLE,
      BUSY,
      VALID_USER,
      VALID_MASTER,
      INVALID,
      ERROR,
      TIMEOUT
    }

    /// <summary>
    /// Returns the cached status without talking to the device.
    /// </summary>
    public enmMastercodeCheckStatus CheckMasterCodeStatus()
    {
      return checkMasterCodeStatus;
    }

    /// <summary>
    /// The first call moves the status from IDLE to BUSY, records the code and start time, and
    /// re-enters itself to send the check. A call with a different code resets to IDLE and starts
    /// over. A call with the same code sends the check again, whatever the current status.
    /// </summary>
    public enmMastercodeCheckStatus CheckMasterCode(string strMastercode)
    {
      if (this.checkMasterCodeStatus == enmMastercodeCheckStatus.IDLE)
      {
        this.checkMasterCodeStatus = enmMastercodeCheckStatus.BUSY;
        this.lastCheckedMasterCode = strMastercode;
        this.checkStarted = DateTime.Now;
        return CheckMasterCode(strMastercode);
      }
      else if (this.lastCheckedMasterCode != strMastercode)
      {
        this.checkMasterCodeStatus = enmMastercodeCheckStatus.IDLE;
        return CheckMasterCode(strMastercode);
      }
      // Normalizes the code: "#123" becomes "123000", with zeros appended rather than prepended.
      if (strMastercode.StartsWith("#"))
      {
        strMastercode=strMastercode.Substring(1);
      }
      while (strMastercode.Length < 6)
      {
        strMastercode += '0';
      }
      
      byte[] Mastercode = KeycodeConverter.ConvertCodeToArray(strMastercode);
      Mastercode = KeycodeConverter.EncodeMastercode(Mastercode);
      try
      {
        // int.Parse throws for non-digit input, which the catch turns into ERROR before any
        // message is sent.
        int.Parse(strMastercode);
        GarrevexMessage bm = new GarrevexMessage(this, Links.LINK_MULTICOM5ACT_CHECKMASTERCODE, Mastercode);
        GarrevexMessage reply = Request(bm);
        if (reply != null)
        {
          if (reply.Data != null)
          {
            // Reply byte 1 means the master code matched and 2 means a user code matched. Any
            // other value is INVALID, and a reply without data is ERROR.
            if (reply.Data[0] == 1)
            {
              this.checkMasterCodeStatus = enmMastercodeCheckStatus.VALID_MASTER;
            }
            else if (reply.Data[0] == 2)
            {
              this.checkMasterCodeStatus = enmMastercodeCheckStatus.VALID_USER;
            }
            else
            {
              this.checkMasterCodeStatus = enmMastercodeCheckStatus.INVALID;
            }
          }
          else
          {
            this.checkMasterCodeStatus = enmMastercodeCheckStatus.ERROR;
          }
        }
        else
        {
          // Without a reply the status stays BUSY until 5 seconds after the first call, then
          // becomes TIMEOUT.
          if (checkStarted.AddSeconds(5) < DateTime.Now)
          {
            this.checkMasterCodeStatus = enmMastercodeCheckStatus.TIMEOUT;
          }
        }
      }
      catch
      {
        this.checkMasterCodeStatus = enmMastercodeCheckStatus.ERROR;
      }
      return this.checkMasterCodeStatus;
    }

    public void ResetCheckMasterCode()
    {
      this.checkMasterCodeStatus = enmMastercodeCheckStatus.IDLE;
    }

    /// <summary>
    /// Sets the Master Code
    /// </summary>
    /// <param name="type">User or Master to set</param>
    /// <param name="oldMasterCode">Optional #</param>
    /// <param name="newMasterCode">Optional #</param>
    /// <returns>enmSetMasterCodeStatus</returns>
    public enmSetMasterCodeStatus SetMasterCode(Keylock.enmMasterCodeType type, string oldMasterCode, string newMasterCode)
    {
      // A NONE type does nothing and does not touch the stored status.
      if (type == Keylock.enmMasterCodeType.NONE)
      {
        return enmSetMasterCodeStatus.IDLE;
      }
      // A change starts only from IDLE. While BUSY or after a result, the stored status is
      // returned unchanged until ResetSetMasterCodeStatus is called.
      if (setMasterCodeStatus == enmSetMasterCodeStatus.IDLE)
      {
        if (oldMasterCode.StartsWith("#"))
        {
          oldMasterCode = oldMasterCode.Substring(1);
        }
        while (oldMasterCode.Length < 6)
        {
          oldMasterCode += '0';
        }
        byte[] oldMasterCodeAsBytes = KeycodeConverter.ConvertCodeToArray(oldMasterCode);
        oldMasterCodeAsBytes = KeycodeConverter.EncodeMastercode(oldMasterCodeAsBytes);

        if (newMasterCode.StartsWith("#"))
        {
          newMasterCode = newMasterCode.Substring(1);
        }
        while (newMasterCode.Length < 6)
        {
          newMasterCode += '0';
        }

        // After padding, an empty or "#" new code becomes "000000" and is rejected with ERROR
        // without sending anything.
        if (newMasterCode != "000000")
        {
          byte[] newMasterCodeAsBytes = KeycodeConverter.ConvertCodeToArray(newMasterCode);
          newMasterCodeAsBytes = KeycodeConverter.EncodeMastercode(newMasterCodeAsBytes);
          // The master code and the user code are written through two different links, chosen by
          // type.
          int linkNr = 0x1C21;
          if (type == Keylock.enmMasterCodeType.USER_CODE)
          {
            linkNr = 0x1C22;
          }

          this.bmSetMasterCode = new GarrevexMessage(this, (Links)linkNr) { Write = true };
          // The six-byte payload holds the first 3 encoded bytes of the old code followed by the
          // first 3 of the new code.
          this.bmSetMasterCode.Data = new byte[6];
          Array.Copy(oldMasterCodeAsBytes, this.bmSetMasterCode.Data, 3);
          Array.Copy(newMasterCodeAsBytes, 0, this.bmSetMasterCode.Data, 3, 3);
          this.setMasterCodeStart = DateTime.Now;
          Request(this.bmSetMasterCode);
          // BUSY is set regardless of the reply. The result is collected later by
          // GetSetMasterCodeStatus.
          this.setMasterCodeStatus = enmSetMasterCodeStatus.BUSY;
        }
        else
        {
          this.setMasterCodeStatus = enmSetMasterCodeStatus.ERROR;
        }
      }
      return setMasterCodeStatus;
    }

    /// <summary>
    /// While BUSY, the stored set message is requested again, and byte 3 of the reply decides DONE
    /// (1) or INVALID. The timeout check runs afterwards, so once 5 seconds have passed, TIMEOUT
    /// replaces whatever the reply set. Other states are returned as they are.
    /// </summary>
    public enmSetMasterCodeStatus GetSetMasterCodeStatus()
    {
      switch(this.setMasterCodeStatus)
      {
        case enmSetMasterCodeStatus.BUSY:
          GarrevexMessage bm = Request(this.bmSetMasterCode);
          if (bm != null)
          {
            if (bm.Data[3] == 1)
            {
              this.setMasterCodeStatus = enmSetMasterCodeStatus.DONE;
            }
            else
            {
              this.setMasterCodeStatus = enmSetMasterCodeStatus.INVALID;
            }
          }
          if (this.setMasterCodeStart.AddSeconds(5) < DateTime.Now)
          {
            this.setMasterCodeStatus = enmSetMasterCodeStatus.TIMEOUT;
          }
          break;
        case enmSetMasterCodeStatus.IDLE:
          break;
        default:
          break;
      }
      return setMasterCodeStatus;
    }

    /// <summary>
    /// Must be called before SetMasterCode can start another change.
    /// </summary>
    public void ResetSetMasterCodeStatus()
    {
      this.setMasterCodeStatus = enmSetMasterCodeStatus.IDLE;

    }

    public string GetTempMasterValue()
    {
      GarrevexMessage bmTempMasterValue;
      // The reply's unsigned value at offset 0 is shown in hex after a "PC " prefix, and "-" is
      // shown when there is no reply.
      bmTempMasterValue = Request(Links.LINK_MULTICOM5ACT_GETTEMPMASTERVALUE);
      if (bmTempMasterValue != null)
      {
        return "PC " + HexConverter.toHex(bmTempMasterValue.GetDataUI(0));
      }
      return "-";
    }

    /// <summary>
    /// Sets a new master code with the response code given for the temporary master value in place
    /// of the old code, and waits for the result (DONE, INVALID, ERROR or TIMEOUT).
    /// </summary>
    public enmSetMasterCodeStatus SetTempMasterCode(string newMasterCode, string responseCode)
    {
      // Resetting first makes sure SetMasterCode actually sends, even after an earlier finished
      // change.
      ResetSetMasterCodeStatus();
      // The response code stands in for the old code in the first half of the payload.
      enmSetMasterCodeStatus status = SetMasterCode(Keylock.enmMasterCodeType.MASTER_CODE, responseCode, newMasterCode);
      // Polls without pausing. The loop still ends, because GetSetMasterCodeStatus leaves BUSY
      // after 5 seconds at the latest.
      while (status == enmSetMasterCodeStatus.BUSY)
      {
        status = GetSetMasterCodeStatus();
      }
      return status;
    }
  }
}
