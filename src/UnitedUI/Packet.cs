/*
 * Parses text replies from a jig that arrive framed by one leading and one trailing character, and
 * builds outgoing command strings in the form "@" + two-letter head + payload + "#". The
 * constructor hands the received text to RecvSet. RecvSet cuts out the head and payload, maps the
 * head to a Kinds value, and then SetPacket decodes the payload by kind into this object's fields.
 * Some kinds also push values into shared Define state (MonData, the selected chip's RegControl,
 * GV.JigRelay) or invoke display delegates. The static GetSendPacketString goes the other way,
 * turning a Kinds value and its arguments into a command string.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnitedUI
{
    class Packet
    {
        #region Variable
        /// <summary>
        /// True only when the head is one of the known codes and SetPacket finished without
        /// throwing; it is cleared in both failure cases.
        /// </summary>
        private bool m_bPKData;
        private string m_sRecv;
        /// <summary>
        /// For an unknown head this is not reassigned, so it keeps its previous value; a fresh
        /// instance holds 0, which is RegMonTouch. Check IsPacket before trusting it.
        /// </summary>
        private Kinds m_PKKind;
        private string m_sHead;
        private string m_sData;
        private string m_sTouch;
        private string m_sChStr;
        private string m_sPercent;
        /// <summary>
        /// Register byte count from an RR or RA reply; set to -1 when the reply reports a failed
        /// read.
        /// </summary>
        private int m_iRCnt;
        private string m_sRegData;
        private string m_sChipID;
        private int m_iMfmNo;

        //R Packet
        private string m_sSucc;
        /// <summary>
        /// Three two-character verify fields from an RW reply; the same array is overwritten by
        /// each RW packet.
        /// </summary>
        private string[] m_sVerify = new string[3];
        /// <summary>
        /// MFM values for both chips: chip "00" fills slots 0 to CHIP_MAX_CH_CNT-1, and any other
        /// chip fills the next CHIP_MAX_CH_CNT slots.
        /// </summary>
        private string[] m_asMfmData = new string[18];

        //v2 진단모드(HPS-EDV2)
        private string m_sFWVer;
        private string m_sMakeDate;
        private string m_sFWTargetIC;

        //v2 진단모드1.92(HPS-ED192)
        private string m_jigLibVer;
        private ushort m_jigI2cSpeed;

        //v2 진단모드1.93(HPS-ED192)
        private ushort m_monInterval;

        //v2 진단모드1.93(HPS-ED192)
        private string m_chipNoMfm;
        #endregion

        #region Public Property.

        /// <summary>
        /// Set from the first two payload characters of RP and RO replies; it is also publicly
        /// writable.
        /// </summary>
        public string ChipNo { get; set; }
        public ushort MonInterval 
        { set { m_monInterval = value; } get { return m_monInterval; } }
        public ushort JigI2cSpeed                   //진단모드1.92 추가(2016.03.14)
        { set { m_jigI2cSpeed = value; } get { return m_jigI2cSpeed; } }
        public string JigLibVer                     //진단모드1.92 추가(2016.03.14)
        { set { m_jigLibVer = value; } get { return m_jigLibVer; } }

        public bool IsPacket 
        { get { return m_bPKData; } }
        public string RecvData  
        { get { return m_sRecv; } }
        public Kinds Kind      
        { get { return m_PKKind; } }
        public string Head      
        { get { return m_sHead; } }
        public string Data      
        { get { return m_sData; } }
        public string Channel   
        { get { return m_sChStr; } }
        public string Percent   
        { get { return m_sPercent; } }
        public int RCount
        { get { return m_iRCnt; } }
        public string RegData   
        { get { return m_sRegData; } }

        public string ChipID
        { get { return m_sChipID; } }
        public string Succ
        { get { return m_sSucc; } }
        /// <summary>
        /// Returns the internal array itself, so changes made by a caller show up in this packet.
        /// </summary>
        public string[] VerifyResult
        { get { return m_sVerify;} }
        public string Touch
        { get { return m_sTouch; } }
        public int MfmNo
        { get { return m_iMfmNo; } }
        /// <summary>
        /// Also returns the internal array; entries not written by the latest RM packet keep older
        /// values.
        /// </summary>
        public string[] MfmData
        { get { return m_asMfmData; } }
        
        public string FWVersion                     //진단모드V2 추가(2015.05.06)
        { get { return m_sFWVer; } }
        public string FWMakeDate                    //진단모드V2 추가(2015.05.06)
        { get { return m_sMakeDate; } }
        public string FWTargetIC                    //진단모드V2 추가(2015.05.06)
        { get { return m_sFWTargetIC; } }
       
        #endregion

        /// <summary>
        /// Declaration order matters, because GetSendPacketString uses each value as a position in
        /// m_dicPacket. None is -1, so RegMonTouch is 0 and lines up with the table's first entry.
        /// </summary>
        public enum Kinds{ None = -1, RegMonTouch, RegMonPercent, RegMonPercentOneCh, RegMonMfm, RegRead, RegWrite, RegReadChipId, RegWriteChipId, RegReadBaseInfo,
                           RegSwReset, RegSingleRead, RegSingleWrite, MonReadMonInterval, MonSetMonInterval,        //진단모드V2에서 변경사항(2015.05.06)
                           HwReadRelayStatus, HwSetRelayStatus, HwReadJigFwVer,                                     //진단모드V2에서 추가(2015.05.06)
                           HwReadJigLibVer, HwReadJigI2cSpeed, HwSetJigI2cSpeed }   //진단모드V1.92 추가(2016.03.14)

        /// <summary>
        /// Parsing runs immediately. Substring errors raised in RecvSet are outside SetPacket's try
        /// block, so they propagate out of the constructor.
        /// </summary>
        public Packet(string recvdata) { RecvSet(recvdata); }


        /// <summary>
        /// Can be called again on the same instance. Fields that the new kind does not set keep
        /// their values from the earlier packet.
        /// </summary>
        public virtual void RecvSet(string recvdata)
        {
            m_sRecv = recvdata;
            // The head is the two characters after the first one. The payload drops the first
            // three characters and the last one: "@RR03AABBCC#" gives head "RR" and payload
            // "03AABBCC". Input shorter than four characters throws.
            m_sHead = m_sRecv.Substring(1, 2);

            SetPacketKind();
            //m_sData 만들기.
            m_sData = m_sRecv.Substring(3, m_sRecv.Length - 2 - 2);

            SetPacket();
        }

        /// <summary>
        /// Must run after the head is set and before SetPacket, which switches on the kind chosen
        /// here.
        /// </summary>
        private void SetPacketKind()
        {
            m_bPKData = true;
            switch (m_sHead)
            {
                case "RT": m_PKKind = Kinds.RegMonTouch; break;
                case "RP": m_PKKind = Kinds.RegMonPercent; break;
                case "RO": m_PKKind = Kinds.RegMonPercentOneCh; break;
                case "RM": m_PKKind = Kinds.RegMonMfm; break;
                case "RR": m_PKKind = Kinds.RegRead; break;
                case "RW": m_PKKind = Kinds.RegWrite; break;
                case "RC": m_PKKind = Kinds.RegReadChipId; break;
                case "RH": m_PKKind = Kinds.RegWriteChipId; break;
                case "RA": m_PKKind = Kinds.RegReadBaseInfo; break;
                case "RI": m_PKKind = Kinds.RegSwReset; break;
                case "RX": m_PKKind = Kinds.RegSingleRead; break;
                case "RY": m_PKKind = Kinds.RegSingleWrite; break;

                case "MR": m_PKKind = Kinds.MonReadMonInterval; break;              //진단모드V2에서 추가(2015.05.06)
                case "MW": m_PKKind = Kinds.MonSetMonInterval; break;                //진단모드V2에서 추가(2015.05.06)
                case "HR": m_PKKind = Kinds.HwReadRelayStatus; break;               //진단모드V2에서 추가(2015.05.06)
                case "HW": m_PKKind = Kinds.HwSetRelayStatus; break;               //진단모드V2에서 추가(2015.05.06)
                case "HF": m_PKKind = Kinds.HwReadJigFwVer; break;                  //진단모드V2에서 추가(2015.05.06)
                case "HL": m_PKKind = Kinds.HwReadJigLibVer; break;                 //진단모드V1.92 추가(2016.03.14)
                case "HD": m_PKKind = Kinds.HwReadJigI2cSpeed; break;               //진단모드V1.92 추가(2016.03.14)
                case "HP": m_PKKind = Kinds.HwSetJigI2cSpeed; break;               //진단모드V1.92 추가(2016.03.14)
                // Unknown heads only clear the flag; SetPacket still runs afterwards and switches
                // on whatever kind is already stored.
                default: m_bPKData = false; break;
            }
        }

        /// <summary>
        /// Any exception in decoding (short payload, bad hex, index out of range) is caught and
        /// logged, and it clears IsPacket. Fields assigned before the failure keep their new
        /// values.
        /// </summary>
        private void SetPacket()
        {
            try
            {
                // Read once here so that the RX branch updates the RegControl entry of the chip
                // that is selected at parse time.
                int iSelChip = Define.SelectedChip;

                switch (m_PKKind)
                {
                    case Kinds.RegMonTouch:
                        m_sTouch = m_sData; break;
                    case Kinds.RegMonPercent:
                    case Kinds.RegMonPercentOneCh:
                        // Fixed layout of 2 + 4 + 6 characters, so the payload needs at least 12
                        // characters.
                        ChipNo = m_sData.Substring(0, 2);
                        m_sChStr = m_sData.Substring(2, 4);
                        m_sPercent = m_sData.Substring(6, 6);
                        break;

                    case Kinds.RegMonMfm:
                        #region RM
                        m_chipNoMfm = m_sData.Substring(0, 2);
                        // The second byte is a one-based hex index, so "01" gives 0 and "0A" gives
                        // 9.
                        m_iMfmNo = Convert.ToInt16(m_sData.Substring(2, 2), 16) - 1;

                        // Only the exact string "00" selects the lower half; any other chip code
                        // goes to the upper half.
                        if (m_chipNoMfm == "00")
                        {
                            for (int i = 0; i < Define.CHIP_MAX_CH_CNT; ++i)
                            {
                                // Each channel takes 8 characters after the 4-character prefix:
                                // channel 0 starts at index 4, channel 1 at index 12.
                                m_asMfmData[i] = m_sData.Substring(4 + (i * 8), 8);
                                Define.MonData.SetMfmData(i, m_iMfmNo, m_asMfmData[i]);
                            }
                        }
                        else
                        {
                            for (int i = 0; i < Define.CHIP_MAX_CH_CNT; ++i)
                            {
                                m_asMfmData[i + Define.CHIP_MAX_CH_CNT] = m_sData.Substring(4 + (i * 8), 8);
                                Define.MonData.SetMfmData(i + Define.CHIP_MAX_CH_CNT, m_iMfmNo, m_asMfmData[i + Define.CHIP_MAX_CH_CNT]);
                            }
                        }
                        #endregion
                        break;
                    case Kinds.RegRead:
                    case Kinds.RegReadBaseInfo:
                        #region RR or RA
                        // Two hex digits give 0 to 255. "FF" parses to 255, so the string
                        // comparison below is what marks it as a failure.
                        m_iRCnt = Convert.ToInt16(m_sData.Substring(0, 2), 16);
                        // A count of zero or "FF" sets Succ to "F". RegData is then left untouched
                        // from any earlier packet.
                        if (m_sData.Substring(0, 2) == "FF" || m_iRCnt == 0)
                        {
                            m_iRCnt = -1; m_sSucc = "F"; //Read Fail.
                        }

                        if (m_iRCnt > 0)
                        {
                            m_sSucc = "S";
                            // Everything after the count byte is kept as one hex string. For
                            // example, "03AABBCC" gives RegData "AABBCC".
                            m_sRegData = m_sData.Substring(2);
                        }
                        #endregion
                        break;
                    case Kinds.RegSingleRead:
                        #region RX
                        m_sSucc = "S";            //(2016.01.22)
                        
                        string sAddr = m_sData.Substring(0, 2);
                        string sValue = m_sData.Substring(2,2);

                        // Both the address and the value are stored on the selected chip's
                        // register control before ForceSetVal is applied with the same pair.
                        Define.RegControl[iSelChip].SingleByteAddr = sAddr;
                        Define.RegControl[iSelChip].SingleByteVal = sValue;
                        Define.RegControl[iSelChip].ForceSetVal(sAddr, sValue);
                        #endregion
                        break;
                    case Kinds.RegWrite:
                        #region RW
                        // Layout is a one-character success flag followed by three 2-character
                        // fields at offsets 1, 3 and 5, so the payload needs 7 characters.
                        m_sSucc = m_sData.Substring(0, 1);
                        m_sVerify[0] = m_sData.Substring(1, 2); //주평면 레지스터 결과
                        m_sVerify[1] = m_sData.Substring(3, 2); //부평면 F0 데이터
                        m_sVerify[2] = m_sData.Substring(5, 2); //부평면 F1 데이터
                        #endregion
                        break;
                    case Kinds.RegReadChipId: //ID Read
                    case Kinds.RegWriteChipId: //ID Write
                        #region RC, RH
                        m_sChipID = m_sData;
                        // The display delegate is invoked only when the FrmSetI2cAddr reference is
                        // set; the chip ID is stored either way.
                        if (Define.FrmSetI2cAddr != null)
                            Define.FrmSetI2cAddr.Invoke(Define.GV.delDisplayChipId, m_sChipID);
                        #endregion
                        break;

                    //진단모드V2에서 추가(2015.05.06)************************************************************************
                    case Kinds.HwReadRelayStatus:
                        // The whole payload is handed unparsed to the shared relay state.
                        Define.GV.JigRelay.Set(m_sData);
                        break;
                    case Kinds.HwReadJigFwVer:              //v5.0
                        // Fixed widths: 5 characters of version, 8 of date, then the target IC as
                        // the rest, so the payload needs at least 13 characters.
                        m_sFWVer       = m_sData.Substring(0, 5);
                        m_sMakeDate    = m_sData.Substring(5, 8);
                        m_sFWTargetIC  = m_sData.Substring(13);
                        break;
                    // 진단모드V1.92 추가(2016.03.14)
                    case Kinds.HwReadJigLibVer:              //v5.0
                        m_jigLibVer = m_sData;
                        break;
                    case Kinds.HwReadJigI2cSpeed:              //v5.0
                    case Kinds.HwSetJigI2cSpeed:              //v5.0
                        // The whole payload is read as hex, so "0190" gives 400. A value above
                        // FFFF throws and lands in the catch block.
                        m_jigI2cSpeed = Convert.ToUInt16(m_sData,16);
                        if (Define.FrmSetI2cSpeed != null)
                            Define.FrmSetI2cSpeed.Invoke(Define.GV.delDisplaySpeed, m_jigI2cSpeed);
                        break;
                    //진단모드V1.93 추가(2016.06.24)
                    case Kinds.MonReadMonInterval:              //v5.2
                    case Kinds.MonSetMonInterval:              //v5.2
                        // Same hex rule as the I2C speed: "03E8" gives 1000. Both the read and the
                        // set replies update the stored interval and the display.
                        m_monInterval = Convert.ToUInt16(m_sData, 16);
                        if (Define.FrmChangeMonInterval != null)
                            Define.FrmChangeMonInterval.Invoke(Define.GV.delDisplayMonInterval, m_monInterval);
                        break;

                    default: break;
                }
            }
            catch (Exception ex)
            {
                // Logs the payload, not the full received string, and marks the packet invalid.
                ADLib.SystemLog.ERROUT(string.Format("[Packet][SetPacket() : {0}]", m_sData));
                ADLib.SystemLog.ExceptionLog(ex);
                m_bPKData = false;
            }
        }

        public static string GetSendPacketString(params object[] args)
        {
            //@RRFF#
            string sCmd ="";
            
            Kinds iT = (Kinds)args[0];
            // Works only while the table's entries are in the same order as the Kinds values; a
            // new kind must be added at the same position in both.
            string sHeader = m_dicPacket.ElementAt((int)args[0]).Key;
            
            switch (iT)
            {
                case Kinds.RegWriteChipId:
                case Kinds.MonSetMonInterval:
                case Kinds.HwSetRelayStatus:
                case Kinds.HwSetJigI2cSpeed:
                    // The payload is sent exactly as the caller formats it; nothing is added or
                    // checked.
                    sCmd = (string)args[1];
                    break;
                case Kinds.RegMonTouch:
                case Kinds.RegMonPercent:
                case Kinds.RegMonPercentOneCh:
                case Kinds.RegMonMfm:
                    // True enables monitoring, so (RegMonTouch, true) gives "@RTE#".
                    sCmd = ((bool)args[1] == true ? "E" : "D");
                    break;

                case Kinds.RegRead:
                case Kinds.RegWrite:
                case Kinds.RegReadBaseInfo:
                    // "X2" writes at least two upper-case hex digits, so (RegRead, 3, "10") gives
                    // "@RR0310#". Lengths above 255 produce more than two digits.
                    sCmd = ((int)args[1]).ToString("X2") + args[2];        //R 읽을 길이  +  Reg 주소 (총 길이 4)
                    break;
                case Kinds.RegSingleRead:
                case Kinds.RegSingleWrite:
                    sCmd = ((int)args[1]).ToString("X2") + args[2];        //R 읽을 길이  +  Reg 주소 (총 길이 4)
                    break;
                    
                default: 
                    break;
            }

            string sPacket = @"@" + sHeader + sCmd + @"#"; //2 + 1 (STX,EXT,)
            return sPacket; 
        }

        /// <summary>
        /// Lists the same head codes as SetPacketKind's switch, and the two must be kept in step.
        /// Its entry order is what maps each Kinds value to its head when sending.
        /// </summary>
        private static Dictionary<string, Kinds> m_dicPacket =
                                           new Dictionary<string, Kinds>()
        {
            {"RT", Kinds.RegMonTouch},
            {"RP", Kinds.RegMonPercent},
            {"RO", Kinds.RegMonPercentOneCh},
            {"RM", Kinds.RegMonMfm},
            {"RR", Kinds.RegRead},
            {"RW", Kinds.RegWrite},
            {"RC", Kinds.RegReadChipId},
            {"RH", Kinds.RegWriteChipId},
            {"RA", Kinds.RegReadBaseInfo},
            {"RI", Kinds.RegSwReset},
            {"RX", Kinds.RegSingleRead},
            {"RY", Kinds.RegSingleWrite},
            {"MR", Kinds.MonReadMonInterval},         //진단모드V2에서 추가(2015.05.06)
            {"MW", Kinds.MonSetMonInterval},          //진단모드V2에서 추가(2016.06.24)
            {"HR", Kinds.HwReadRelayStatus},         //진단모드V2에서 추가(2015.05.06)
            {"HW", Kinds.HwSetRelayStatus},         //진단모드V2에서 추가(2015.05.06)
            {"HF", Kinds.HwReadJigFwVer},            //진단모드V2에서 추가(2015.05.06)
            {"HL", Kinds.HwReadJigLibVer},           //진단모드V1.92에서 추가(2016.03.14)
            {"HD", Kinds.HwReadJigI2cSpeed},         //진단모드V1.92에서 추가(2016.03.14)
            {"HP", Kinds.HwSetJigI2cSpeed}         //진단모드V1.92에서 추가(2016.03.14)
        };
    }
}
