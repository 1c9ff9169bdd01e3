/*
 * Builds each channel's percent value from 24-bit hex samples. Each sample is sign-extended and
 * added to a running sum; when Define.AvgCnt samples have arrived, the average is divided by the
 * SenseLoop factor for the channel's group and multiplied by 0.1. The class also holds the
 * channel's touch flag and Define.MAX_MFM_CNT MfmData entries. On the DM_CH_IDX channel these
 * entries are flagged so they skip the float reference. GetMfmDataString lays those entries out as
 * one log row.
 */
using System;
using System.Collections.Generic;
using ADLib;

namespace UnitedUI
{
    class ChannelData
    {
        public const double C_BIT_UNIT_VAL = 0.1;

        int m_ch;
        int m_iDCnt;
        double m_dSumPercent;
        double m_dAvgPercent;
        bool m_bTouch;

        public double DAvgPercent { get { return m_dAvgPercent; } }
        public string Percent { get { return m_dAvgPercent.ToString("F3"); } }
        public bool Touch { get { return m_bTouch; } set { m_bTouch = value; } }

        public List<MfmData> MfmData { get { return m_MfmData; } }
        List<MfmData> m_MfmData = new List<MfmData>();

        public ChannelData(int ch)
        {
            m_ch = ch;
            Clear();
            // DMFlag is set here and set again in ClearMfm, because MfmData.Clear resets it to
            // false.
            for (int i = 0; i < Define.MAX_MFM_CNT; i++)
            {
                m_MfmData.Add(new MfmData());
                if (m_ch == Define.DM_CH_IDX)
                    m_MfmData[i].DMFlag = true;
            }
        }

        public void Clear()
        {
            ClearPercent();
            ClearTouch();
        }

        public void ClearTouch()
        {
            m_bTouch = false;
        }

        public void ClearPercent()
        {
            m_iDCnt = 0;
            m_dSumPercent = 0;
            m_dAvgPercent = 0;
        }

        public void ClearMfm()
        {
            m_iDCnt = 0;
            m_dSumPercent = 0;
            m_dAvgPercent = 0;

            for (int i = 0; i < Define.MAX_MFM_CNT; i++)
            {
                m_MfmData[i].Clear();
                if (m_ch == Define.DM_CH_IDX)
                    m_MfmData[i].DMFlag = true;
            }
        }

        public void SetPercent(string Val)
        {
            // Filtered samples return before the count goes up, so they never count toward AvgCnt.
            if (CheckByteFF(Val) == true)
            {
                SystemLog.DBGOUT("[CH:" + m_ch.ToString("D2") + "][DATA DEL][" + Val + "]");
                return; //FF는 제외하고 평균을 구하게함...
            }
            try
            {
                // Converts 24-bit two's complement to a signed value: "FFFFFE" is 16777214, which
                // is at least 2^23, so it becomes -(16777216 - 16777214) = -2.
                Double dValue = Convert.ToInt32(Val, 16);

                if (dValue >= Math.Pow(2.0, 23.0))
                    dValue = -(Math.Pow(2.0, 24.0) - dValue);

                m_dSumPercent += dValue;
                m_iDCnt++;
                // Until the count reaches AvgCnt, DAvgPercent keeps showing the previous average.
                if (m_iDCnt >= Define.AvgCnt)
                    Average();  //여기서만 평균 구함.
            }
            catch (Exception err)
            {
                SystemLog.ExceptionLog(err);
            }
        }

        public void SetPercentOneChannel(string Val)
        {
            try
            {
                // Converts a single sample with no averaging. The hex is parsed before the FF
                // filter runs, so a non-hex string is logged as an exception rather than as
                // deleted data.
                Double dValue = Convert.ToInt32(Val, 16);

                if (CheckByteFF(Val) == true)
                {
                    SystemLog.DBGOUT("[CH:" + m_ch.ToString("D2") + "][DATA DEL][" + Val + "]");
                    return; //FF는 제외하고 평균을 구하게함...
                }

                if (dValue >= Math.Pow(2.0, 23.0))
                    dValue = -(Math.Pow(2.0, 24.0) - dValue);
                
                // Channels up to DM_CH_IDX use SenseLoop[0] and the rest use SenseLoop[1], the
                // same split Average uses. Example: a raw value of 200 with a factor of 4 gives
                // 200 / 4 × 0.1 = 5.0.
                if (m_ch <= Define.DM_CH_IDX)
                    dValue /= Define.SenseLoop[0];
                else
                    dValue /= Define.SenseLoop[1];

                m_dAvgPercent = dValue * C_BIT_UNIT_VAL;

            }
            catch (Exception err)
            {
                SystemLog.ExceptionLog(err);
            }
        }

        //평균 구함.
        void Average()
        {
            // Example: with AvgCnt 4, a sum of 400 and a SenseLoop of 10, the result is 400 / 4 =
            // 100, then / 10 = 10, then × 0.1 = 1.0.
            Double dPercent = m_dSumPercent;
            dPercent /= Define.AvgCnt;
            dPercent /= Define.SenseLoop[m_ch <= Define.DM_CH_IDX ? 0 : 1];
            dPercent *= C_BIT_UNIT_VAL; //0.1을 곱한다..

            m_dAvgPercent = dPercent;

            //Variable reset.. to be continuous average
            m_iDCnt = 0;
            // The sum and count are cleared so each average covers a new block of samples instead
            // of a running total.
            m_dSumPercent = 0;
        }

        /// <summary>
        /// Byte가 오버플로우 되거나 알 수 없는 FF번 같이 망가진 값들의 카운팅을 처리하는 부분
        /// </summary>
        bool CheckByteFF(string Val)
        {
            // With the filter off, nothing is dropped. "0000FF" is kept, and values starting
            // "FFFFF" or "FFFFE" (-1 to -32) are kept as small negatives.
            if (Define.PercentFilter == false) return false; 

            if (Val == "0000FF") return false;
            if (Val.Substring(0, 5) == "FFFFF")
                return false;

            if (Val.Substring(0, 5) == "FFFFE")
                return false;

            // Looks at the byte pairs at positions 0, 2 and 4; any pair equal to "FF" marks the
            // sample as broken. For example, "12FF34" is dropped.
            for (int i = 0; i < 6; i += 2)
            {
                if (Val.Substring(i, 2) == "FF")
                    return true;
            }
            return false;
        }

        public void SetMfm(int mfm, string val)
        {
            m_MfmData[mfm].Set(val);
        }

        public string GetMfmDataString()
        {
            string mfmVal = "";
            // Admins get 13 MFM entries (indices 0–12), everyone else only entry 0. All sense
            // values come first, then all references. Both DM channels print the integer
            // reference; the other channels print the float reference to three decimals.
            int max = (Define.LoginId == Define.LoginIds.Admin) ? 12 : 0;


            for (int i = 0; i <= max; i++)
            {
                mfmVal += string.Format(" {0}", m_MfmData[i].Sense);
            }
            for (int i = 0; i <= max; i++)
            {
                if (m_ch == Define.DM_CH_IDX || m_ch == Define.DM_CH_IDX2)
                    mfmVal += string.Format(" {0}", m_MfmData[i].Reference);
                else
                    mfmVal += string.Format(" {0:F3}", m_MfmData[i].fReference);
            }

            return mfmVal;
        }
    }

}
