/*
 * Decodes one MFM reading of 8 hex digits into a sense value and a signed reference. Entries not
 * flagged as DM also get the reference as a float in units of 1/40.
 */
using System;
using ADLib;

namespace UnitedUI
{
    class MfmData
    {
        bool m_bDMFlag;
        int m_iSense;
        int m_iReference;
        float m_fReference;

        public const float C_REFPER_UNIT = (1.0f/40.0f);

        public bool DMFlag
        {
            get { return m_bDMFlag; }
            set { m_bDMFlag = value; }
        }

        public int Sense { get { return m_iSense; } }
        public int Reference { get { return m_iReference; } }
        public float fReference { get { return m_fReference; } }

        public MfmData()
        {
            Clear();
        }

        public MfmData(MfmData md)
        {
            Set(md);
        }

        public void Clear()
        {
            m_bDMFlag = false;
            m_iSense = 0;
            m_iReference = 0;
            m_fReference = 0.0F;
        }

        public void Set(MfmData md)
        {
            m_bDMFlag = md.m_bDMFlag;
            m_iSense = md.m_iSense;
            m_iReference = md.m_iReference;
            m_fReference = md.m_fReference;
        }

        public void Set(string data)
        {
            try
            {

                // The four hex pairs become bytes val[0..3], and all four are parsed before any
                // field changes. Data that is too short or not hex is logged, and the old values
                // stay.
                int[] val = new int[4];
                for (int i = 0; i < 4; i++)
                    val[i] = Convert.ToInt16(data.Substring(i * 2, 2), 16);

                // SENSE
                int iSenseH = val[1] & 0x3f;
                // Sense is the low 6 bits of byte 1 as the high byte, plus byte 2. Example:
                // "01C2FF03" gives (0x02 << 8) + 0xFF = 767.
                int iSenseL = val[2];
                m_iSense = (iSenseH << 8) + iSenseL;

                // REF
                m_iReference = (val[3] << 10) +
                                    (val[0] << 2) +
                                    ((val[1] & 0xC0) >> 6);
                // Reference is byte 3 shifted left 10, plus byte 0 shifted left 2, plus the top
                // two bits of byte 1. The same "01C2FF03" gives 3072 + 4 + 3 = 3079, and a float
                // of 3079 / 40 = 76.975. Results from 0x8000 up have 0x10000 subtracted, so 0x8000
                // becomes -32768.
                if (m_iReference >= 0x8000)
                    m_iReference -= 0x10000;

                // DM entries leave fReference unchanged, which is 0 after Clear.
                if (m_bDMFlag == false)
                    m_fReference = m_iReference * C_REFPER_UNIT;
            }
            catch (Exception e)
            {
                SystemLog.ExceptionLog(e);
            }
        }
    }

}
