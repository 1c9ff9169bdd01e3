/*
 * Holds a chip's register map keyed by address strings and filled by a subclass in
 * RegistRegisters. Values are kept as hex strings. SetVal changes only the bits that the
 * register's BitEnabled allows, while ForceSetVal and SetVals overwrite the whole byte. The map is
 * turned into the RR and RW command strings and into a save-file text. Several lookups throw for
 * unknown addresses, while SetVal, ForceSetVal and GetRegisterName check HasRegister first.
 */
using System;
using System.Collections.Generic;

namespace ADLib
{
    /// <summary>
    /// Chip의 Register map. 상속 class가 RegistRegisters()에서 Register를 등록함.
    /// </summary>
    public abstract class RegisterBase
    {
        protected Dictionary<string, SingleRegister> m_dicReg = new Dictionary<string, SingleRegister>();
        protected int m_iTotalRegCnt;

        /// <summary>등록한 순서대로의 Register 목록</summary>
        public Dictionary<string, SingleRegister> Registers { get { return m_dicReg; } }
        public int TotalRegCnt { get { return m_iTotalRegCnt; } }
        public string SingleByteAddr { get; set; } = "";
        public string SingleByteVal { get; set; } = "";

        public abstract void RegistRegisters();

        public abstract void SetBitEnabled();

        /// <summary>
        /// BitEnabled가 허락하는 bit만 바꿈
        /// </summary>
        public void SetVal(string addr, string value)
        {
            if (HasRegister(addr) == false) return;

            SingleRegister _reg = m_dicReg[addr];
            int _iMask = 0;
            // BitEnabled[0] is bit 7, so index i maps to 0x80 >> i; with only [0] and [7] true the
            // mask is 0x81.
            for (int _i = 0; _i < 8; _i++)
            {
                if (_reg.BitEnabled[_i]) _iMask |= 0x80 >> _i;
            }
            // Keeps the unmasked bits of the stored value and takes the masked bits from the new
            // one: stored 3C, new FF and mask 81 give 3C | 81 = BD. Either string not being hex
            // throws.
            int _iVal = (Convert.ToInt32(_reg.Value, 16) & ~_iMask) | (Convert.ToInt32(value, 16) & _iMask);
            // X2 stores the result as two uppercase hex digits.
            _reg.Value = _iVal.ToString("X2");
        }

        /// <summary>
        /// byte 전체를 바꿈 (Admin, Chip에서 읽은 값)
        /// </summary>
        public void ForceSetVal(string addr, string value)
        {
            // Unknown addresses are ignored without error, as in SetVal.
            if (HasRegister(addr) == false) return;
            m_dicReg[addr].Value = value;
        }

        /// <summary>
        /// 주소 + 값 (각 2 hex) count 쌍을 설정
        /// </summary>
        public void SetVals(int count, string data)
        {
            // data holds count groups of four characters, address then value: "1A3F2B00" with
            // count 2 sets 1A to 3F and 2B to 00. If data is shorter than count * 4, Substring
            // throws.
            for (int _i = 0; _i < count; _i++)
            {
                ForceSetVal(data.Substring(_i * 4, 2), data.Substring(_i * 4 + 2, 2));
            }
        }

        /// <summary>
        /// RR 명령 : 갯수 + 모든 주소
        /// </summary>
        public string GetReadStr()
        {
            // The count is written as two hex digits before the addresses, so registers 10 and 11
            // give "021011".
            string _str = m_dicReg.Count.ToString("X2");
            foreach (string _addr in m_dicReg.Keys)
                _str += _addr;
            return _str;
        }

        /// <summary>
        /// RW 명령 : 갯수 + (주소 + 값). withFduty가 false이면 FDUTY Register는 제외
        /// </summary>
        public string GetWriteStr(bool withFduty)
        {
            string _str = "";
            int _iCnt = 0;
            foreach (SingleRegister _reg in m_dicReg.Values)
            {
                // Skipped registers are also left out of the count, so the leading count always
                // matches the pairs that follow.
                if (withFduty == false && _reg.Fduty) continue;
                _str += _reg.Addr + _reg.Value;
                _iCnt++;
            }
            return _iCnt.ToString("X2") + _str;
        }

        public string GetFileSaveStr()
        {
            // A header line, then one ADDR:VALUE line per register, with no trailing newline.
            string _str = "ADDR:VALUE";
            foreach (SingleRegister _reg in m_dicReg.Values)
                _str += Environment.NewLine + _reg.Addr + ":" + _reg.Value;
            return _str;
        }

        public int GetRegCnt(bool all)
        {
            int _iCnt = 0;
            foreach (SingleRegister _reg in m_dicReg.Values)
            {
                // With all true every register counts; otherwise AdminOnly registers are left out.
                if (all || _reg.AdminOnly == false) _iCnt++;
            }
            return _iCnt;
        }

        public bool HasRegister(string addr)
        {
            return m_dicReg.ContainsKey(addr);
        }

        public string GetRegisterValue(string addr)
        {
            // Throws for an unknown address, unlike GetRegisterName, which returns an empty
            // string.
            return m_dicReg[addr].Value;
        }

        public string GetRegisterName(string addr)
        {
            return HasRegister(addr) ? m_dicReg[addr].Name : "";
        }

        /// <param name="idx">0 : bit 7 ... 7 : bit 0</param>
        public string GetBitName(string addr, int idx)
        {
            return m_dicReg[addr].BitNames[idx];
        }

        /// <param name="idx">0 : bit 7 ... 7 : bit 0</param>
        public bool GetRegisterBitEnabled(string addr, int idx)
        {
            return m_dicReg[addr].BitEnabled[idx];
        }
    }
}
