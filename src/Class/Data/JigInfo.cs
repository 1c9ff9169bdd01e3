/*
 * Holds the firmware and hardware settings the jig reports and parses them from the strings it
 * sends. SetFWInfo and SetFWLibInfo cut fields out of text at fixed positions. SetJigChipID,
 * SetJigI2cSpeed and SetMonDataUpSpeed parse hex; if parsing fails, they log the exception and
 * keep the old value. Clear restores the defaults, and Set copies every field from another
 * instance, which is how the copy constructor works.
 */
using System;
using ADLib;

namespace Class.Data
{
    class JigInfo
    {
        /// <summary>
        /// Firmware info layout: characters 0–4 are the version, 5–12 the make date, and everything
        /// from 13 on is the target IC. For example, a 20-character string gives a 7-character
        /// target IC.
        /// </summary>
        const int C_OFFSET_FW_VER = 0;
        const int C_OFFSET_FW_MKDATE = 5;
        const int C_OFFSET_FW_TARGETIC = 13;
        const int C_SZ_FW_VER = 5;
        const int C_SZ_FW_MKDATE = 8;

        /// <summary>
        /// Library info uses the same version and date positions but has no target IC, so at least
        /// 13 characters are needed.
        /// </summary>
        const int C_OFFSET_FWLIB_VER = 0;
        const int C_OFFSET_FWLIB_MKDATE = 5;
        const int C_SZ_FWLIB_VER = 5;
        const int C_SZ_FWLIB_MKDATE = 8;

        string m_sFWVer = "";
        string m_sMakeDate = "";
        string m_sFWTargetIC = "";
        string m_sFWLibVer = "";
        string m_sFWLibMakeDate = "";

        byte m_iChipID;
        int m_iMonDataUpSpeed;
        bool m_bNewJig;
        int m_iJigI2CSpd;

        public string Version { get { return m_sFWVer; } set { m_sFWVer = value; } }
        public string MakeDate { get { return m_sMakeDate; } set { m_sMakeDate = value; } }
        public string TargetIC { get { return m_sFWTargetIC; } set { m_sFWTargetIC = value; } }
        public byte ChipID { get { return m_iChipID; } set { m_iChipID = value; } }
        public int MonDataUpSpeed { get { return m_iMonDataUpSpeed;  } set {  m_iMonDataUpSpeed = value; } }
        public bool IsNewJig { get { return m_bNewJig; } set { m_bNewJig = value; } }
        public string LibVersion { get { return m_sFWLibVer; } set { m_sFWLibVer = value; } }
        public string LibMakeDate { get { return m_sFWLibMakeDate; } set { m_sFWLibMakeDate = value;} }
        public int JigI2CSpd { get { return m_iJigI2CSpd; } set { m_iJigI2CSpd = value; } }

        public JigInfo()
        {
            Clear();
        }

        public JigInfo(JigInfo ji)
        {
            Set(ji);
        }

        public void Clear()
        {
            m_sFWVer = "";
            m_sMakeDate = "";
            m_sFWTargetIC = "";
            // The chip ID defaults to 0x58, not zero. Every other field goes back to empty, zero
            // or false.
            m_iChipID = 0x58;
            m_iMonDataUpSpeed = 0;
            m_bNewJig = false;
            m_sFWLibVer = "";
            m_sFWLibMakeDate = "";
            m_iJigI2CSpd = 0;
        }

        public void Set(JigInfo ji)
        {
            m_sFWVer = ji.m_sFWVer;
            m_sMakeDate = ji.m_sMakeDate;
            m_sFWTargetIC = ji.m_sFWTargetIC;
            m_iChipID = ji.m_iChipID;
            m_iMonDataUpSpeed = ji.m_iMonDataUpSpeed;
            m_bNewJig = ji.m_bNewJig;
            m_sFWLibVer = ji.m_sFWLibVer;
            m_sFWLibMakeDate = ji.m_sFWLibMakeDate;
            m_iJigI2CSpd = ji.m_iJigI2CSpd;
        }

        // 지그 정보
        public void SetFWInfo(string data)
        {
            // There is no try block here, so a string shorter than 13 characters throws to the
            // caller. With 5–12 characters, the version has already been replaced before the date
            // slice throws.
            m_sFWVer = data.Substring(C_OFFSET_FW_VER, C_SZ_FW_VER);
            m_sMakeDate = data.Substring(C_OFFSET_FW_MKDATE, C_SZ_FW_MKDATE);
            m_sFWTargetIC = data.Substring(C_OFFSET_FW_TARGETIC);
        }
        // 지그 라이브러리 정보
        public void SetFWLibInfo(string data)
        {
            // Characters after index 12 are ignored. Input shorter than 13 characters throws to
            // the caller.
            m_sFWLibVer = data.Substring(C_OFFSET_FWLIB_VER, C_SZ_FWLIB_VER);
            m_sFWLibMakeDate= data.Substring(C_OFFSET_FWLIB_MKDATE, C_SZ_FWLIB_MKDATE);
        }

        public void SetJigChipID(string data)
        {
            try
            {
                // The input is hex, so "88" gives 0x88. A value above FF or a non-hex string
                // throws; the exception is logged and ChipID keeps its old value.
                m_iChipID = Convert.ToByte(data,16);
            }
            catch (Exception e)
            {
                SystemLog.ExceptionLog(e);
            }
        }

        public void SetJigI2cSpeed(string data)
        {
            try
            {
                // The input is parsed as 16-bit hex: "0190" gives 400, and "FFFF" gives -1 because
                // hex input is read as two's complement.
                m_iJigI2CSpd = Convert.ToInt16(data, 16);
            }
            catch (Exception e)
            {
                SystemLog.ExceptionLog(e);
            }
        }
        // PC Monitor update speed
        public void SetMonDataUpSpeed(string data)
        {
            try
            {
                // Same parsing as the I2C speed: 16-bit hex, with the old value kept when parsing
                // fails.
                m_iMonDataUpSpeed = Convert.ToInt16(data, 16);
            }
            catch (Exception e)
            {
                SystemLog.ExceptionLog(e);
            }
        }


    }
}
