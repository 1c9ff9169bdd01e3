/*
 * Decodes the jig's relay status byte, sent as hex, into separate flags and encodes the relay
 * flags back into a two-digit hex string. The string parse never touches IsRelay. The new-jig bit
 * is read in but never written back out.
 */
using System;

namespace Class.Data
{
    class Relay
    {
        // Relay status define
        const int ALL_RELAY_OFF = 0x00;
        /// <summary>
        /// Bit masks within the status byte. The new-jig flag uses the top bit, 0x80.
        /// </summary>
        const int C_12V_VAL = 0x01;
        const int C_5V_VAL = 0x02;
        const int C_I2C_VAL = 0x04;
        const int C_RST_VAL = 0x08;

        const int C_IS_NEW_JIG = 0x80;

        bool m_b12V = false;
        bool m_b5V = false;
        bool m_bI2C = false;
        bool m_bReset = false;
        bool m_bRelay = false;

        bool m_bNewJig = false;

        public bool HW12V { get { return m_b12V; } set { m_b12V = value; } }
        public bool HW5V { get { return m_b5V; } set { m_b5V = value; } }
        public bool HWI2C { get { return m_bI2C; } set { m_bI2C = value; } }
        public bool HWReset { get { return m_bReset; } set { m_bReset = value; } }
        public bool IsRelay { get { return m_bRelay; } set { m_bRelay = value; } }
        public bool NewJig { get { return m_bNewJig; } set { m_bNewJig = value; } }
        public Relay()
        {
            Clear();
        }

        public Relay(Relay hwinfo)
        {
            Set(hwinfo);
        }

        public void Clear()
        {
            m_b12V = false;
            m_b5V = false;
            m_bI2C = false;
            m_bReset = false;
            m_bRelay = false;
            m_bNewJig = false;
        }

        public void Set(Relay hwinfo)
        {
            m_b12V = hwinfo.m_b12V;
            m_b5V = hwinfo.m_b5V;
            m_bI2C = hwinfo.m_bI2C;
            m_bReset = hwinfo.m_bReset;
            m_bRelay = hwinfo.m_bRelay;
            m_bNewJig = hwinfo.m_bNewJig;
        }

        public void Set(string data)
        {
            try
            {
                // Example: "8B" is 0x80|0x08|0x02|0x01, which sets 12V, 5V, reset and new jig and
                // clears I2C. The value is parsed before any flag is assigned, so a bad string
                // leaves every flag unchanged.
                int val = Convert.ToInt16(data, 16);
                m_b12V = ((val & C_12V_VAL) == C_12V_VAL) ? true : false;
                m_b5V = ((val & C_5V_VAL) == C_5V_VAL) ? true : false;
                m_bI2C = ((val & C_I2C_VAL) == C_I2C_VAL) ? true : false;
                m_bReset = ((val & C_RST_VAL) == C_RST_VAL) ? true : false;
                m_bNewJig = ((val & C_IS_NEW_JIG) == C_IS_NEW_JIG) ? true : false;
            }
            catch (Exception e)
            {
                ADLib.SystemLog.ExceptionLog(e);
            }
        }

        public string GetHWStr()
        {
            // Only the four relay bits are encoded, so a status read as "8B" comes back out as
            // "0B". X2 gives two uppercase digits.
            int val = 0;
            val |= m_b12V ? C_12V_VAL : 0;
            val |= m_b5V ? C_5V_VAL : 0;
            val |= m_bI2C ? C_I2C_VAL : 0;
            val |= m_bReset ? C_RST_VAL : 0;

            return val.ToString("X2");
        }
    }
}
