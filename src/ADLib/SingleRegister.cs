namespace ADLib
{
    /// <summary>
    /// Chip의 Register 하나 (주소, 값, 이름, 비트 이름, 비트 쓰기 권한)
    /// </summary>
    public class SingleRegister
    {
        string m_sAddr;
        string m_sValue = "00";
        bool m_bAdminOnly;
        bool m_bFduty;
        string m_sName;
        string[] m_asBitNames;
        bool[] m_abBitEnabled = { true, true, true, true, true, true, true, true };

        public string Addr { get { return m_sAddr; } }
        public string Value { get { return m_sValue; } set { m_sValue = value; } }
        public bool AdminOnly { get { return m_bAdminOnly; } }
        public bool Fduty { get { return m_bFduty; } }
        public string Name { get { return m_sName; } }
        /// <summary>bit 7 부터 bit 0 까지의 이름</summary>
        public string[] BitNames { get { return m_asBitNames; } }
        /// <summary>bit 7 부터 bit 0 까지의 쓰기 가능 여부</summary>
        public bool[] BitEnabled { get { return m_abBitEnabled; } set { m_abBitEnabled = value; } }

        public SingleRegister(string addr, bool adminOnly, bool fduty, string name, string[] bitNames)
        {
            m_sAddr = addr;
            m_bAdminOnly = adminOnly;
            m_bFduty = fduty;
            m_sName = name;
            m_asBitNames = bitNames;
        }
    }
}
