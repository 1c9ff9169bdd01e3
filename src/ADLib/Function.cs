namespace ADLib
{
    public static class Function
    {
        /// <summary>
        /// value의 bit i 를 bits[i] 에 넣음
        /// </summary>
        public static void IntToBinArr(int value, bool[] bits)
        {
            for (int _i = 0; _i < bits.Length; _i++)
                bits[_i] = ((value >> _i) & 1) == 1;
        }

        /// <summary>
        /// bits[i] 를 bit i 로 하는 값
        /// </summary>
        public static int BinArrToInt(bool[] bits)
        {
            int _iVal = 0;
            for (int _i = 0; _i < bits.Length; _i++)
            {
                if (bits[_i]) _iVal |= 1 << _i;
            }
            return _iVal;
        }
    }
}
