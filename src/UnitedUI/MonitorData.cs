/*
 * Central monitoring state for two chips: 18 ChannelData entries, one channel-enable mask per
 * chip, and the log writers. ReceiveThread passes packets in. GetChannel turns a one-hot channel
 * code and a chip number into a list index, moving a disabled channel to an enabled one below it.
 * Touch bits, percent samples and MFM readings are then stored in the matching ChannelData. When
 * Define.GV.gMonLogEnabled is set, touch and percent rows and per-channel MFM rows are written
 * under the startup folder's log directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ADLib;

namespace UnitedUI
{
    class MonitorData
    {
        /// <summary>
        /// Each mask is indexed by per-chip channel number. The constructor enables indices 0–7;
        /// Clear and SetChEnable force DM_CH_IDX on.
        /// </summary>
        bool[] m_chEnabledA = new bool[Define.CHIP_MAX_CH_CNT];
        bool[] m_chEnabledB = new bool[Define.CHIP_MAX_CH_CNT];
        List<ChannelData> m_listChData = new List<ChannelData>();
        MonitoringLog m_touchLog = new MonitoringLog();
        MonitoringLog m_percentLog = new MonitoringLog();
        /// <summary>
        /// There is one MFM log writer per list entry, each with its own file prefix, written to
        /// log\mfm.
        /// </summary>
        MonitoringLog[] m_mfmLog = new MonitoringLog[18];

        public bool[] ChannelEnabledA { get { return m_chEnabledA; } }
        public bool[] ChannelEnabledB { get { return m_chEnabledB; } }

        public MonitorData()
        {
            m_touchLog.Path = Application.StartupPath + "\\log\\";
            m_touchLog.PrefixFileName = "touch_output";

            m_percentLog.PrefixFileName = "percent";
            m_percentLog.Path = Application.StartupPath + "\\log\\";

            // The DM entries are checked first. Other entries below 8 become A1–A8 and the rest
            // become B(i-8). The touch header leaves out both DM entries, just as DoTouchPerLog
            // does; the percent header includes all 18.
            for (int i = 0; i < 18; i++)
            {
                if (i < 8)
                {
                    m_chEnabledA[i] = true;
                    m_chEnabledB[i] = true;
                }
                m_listChData.Add(new ChannelData(i));
                m_mfmLog[i] = new MonitoringLog();
                m_mfmLog[i].Path = Application.StartupPath + "\\log\\mfm\\";
                if (i == Define.DM_CH_IDX)
                {
                    m_percentLog.HeaderText += " A_DM(%)";
                    m_mfmLog[i].PrefixFileName = "A_DM";
                }
                else if (i == Define.DM_CH_IDX2)
                {
                    m_percentLog.HeaderText += " B_DM(%)";
                    m_mfmLog[i].PrefixFileName = "B_DM";
                }
                else if (i < 8)
                {
                    m_percentLog.HeaderText += $" A{i + 1}";
                    m_touchLog.HeaderText += $" A{i + 1}";
                    m_mfmLog[i].PrefixFileName = $"A{i + 1}";
                }
                else
                {
                    m_percentLog.HeaderText += $" B{(i - 8)}";
                    m_touchLog.HeaderText += $" B{(i - 8)}";
                    m_mfmLog[i].PrefixFileName = $"B{(i - 8)}";
                }
                // The MFM header gets 13 SEN and 13 REF columns for Admin and one of each
                // otherwise. It is built once here, while GetMfmDataString reads LoginId on every
                // call.
                int max = (Define.LoginId == Define.LoginIds.Admin) ? 12 : 0;
                for (int j = 0; j <= max; j++)
                {
                    m_mfmLog[i].HeaderText += $" SEN_M{j}";
                }
                for (int j = 0; j <= max; j++)
                {
                    m_mfmLog[i].HeaderText += $" REF_M{j}";
                }

            }
        }

        public void Clear()
        {
            for (int i = 0; i < 18; i++)
                m_listChData[i].Clear();
            // Only the DM entry is turned on; the other enable bits keep their current values.
            m_chEnabledA[Define.DM_CH_IDX] = true;
            m_chEnabledB[Define.DM_CH_IDX] = true;
        }

        public void ClearTouch()
        {
            for (int i = 0; i < 18; i++)
                m_listChData[i].ClearTouch();
        }

        public void ClearPercent()
        {
            for (int i = 0; i < 18; i++)
                m_listChData[i].ClearPercent();
        }

        public void InitChEn()
        {
            for (int i = 0; i < 18; i++)
            {
                // Indices up to DM_CH_IDX go to mask A; later indices go to mask B, shifted down
                // by CHIP_MAX_CH_CNT. Channels are only ever enabled here.
                if (i <= Define.DM_CH_IDX)
                    m_chEnabledA[i] = true;
                else
                    m_chEnabledB[i - Define.CHIP_MAX_CH_CNT] = true;
            }
        }

        public void SetPercent(Packet rp)
        {
            int ch = GetChannel(rp.ChipNo, rp.Channel);
            if (ch == -1) return;
            m_listChData[ch].SetPercent(rp.Percent);
        }

        public void SetPercentOneChannel(Packet rp)
        {
            int ch = GetChannel(rp.ChipNo, rp.Channel);
            if (ch == -1) return;
            m_listChData[ch].SetPercentOneChannel(rp.Percent);
        }

        public ChannelData GetData(int channel)
        {
            return m_listChData[channel];
        }

        public void SetTouch(string touchStr)
        {

            try
            {
                bool[] bits = new bool[16];
                // The touch word is 16-bit hex. bits[0..7] go to entries 0–7 and bits[8..15] to
                // entries 9–16, skipping entry 8. The log row is written even when parsing fails,
                // because it comes after the catch.
                Function.IntToBinArr(Convert.ToInt16(touchStr, 16), bits);
                for (int i = 0; i < 16; i++)
                {
                    if (i < 8)
                        m_listChData[i].Touch = bits[i];
                    else
                        m_listChData[i + 1].Touch = bits[i];
                }
            }
            catch (Exception e)
            {
                SystemLog.ExceptionLog(e);
            }

            if (Define.GV.gMonLogEnabled) DoTouchPerLog();
        }

        /// <summary>
        /// Maps each four-character one-hot channel code to a per-chip channel index from 0 to 8.
        /// Any code not listed makes the lookup return -1, and the caller drops the packet.
        /// </summary>
        static Dictionary<string, int> DIC_CH_IDX = new Dictionary<string, int>()
            {
                {"0100", 7 },
                {"0200", 8 },
                {"0400", 0 },
                {"0800", 1 },
                {"1000", 2 },
                {"2000", 3 },
                {"4000", 4 },
                {"8000", 5 },
                {"0001", 6 }
            };

        /// <summary>
        /// Runs the same downward walk as GetChannel's chip "00" branch, but always uses mask A and
        /// adds no chip offset.
        /// </summary>
        int getChannel(string chStr)
        {
            if (!DIC_CH_IDX.Keys.Contains(chStr)) return -1;
            int ch = DIC_CH_IDX[chStr];
            int tempCh = ch;
            while (m_chEnabledA[tempCh] == false)
            {
                tempCh--;
                if (tempCh == -1)
                    tempCh = Define.DM_CH_IDX;

                if (tempCh == ch)
                    break;
            }
            return tempCh;
        }
        int GetChannel(string chipNo, string chStr)
        {
            if (!DIC_CH_IDX.Keys.Contains(chStr)) return -1;

            int ch = DIC_CH_IDX[chStr];
            int tempCh = ch;

            // CHIP ID가 0x58 (cid = 00) 인것에 대해서만 CH9(Double Mixed) time
            // CHIP ID가 0x88 (cid = 01) 인것은 Double Mixed Time 없음
            if (chipNo == "00")
            {
                // The walk starts at the mapped channel and steps down while the channel is
                // disabled, wrapping from -1 to DM_CH_IDX. It stops when it finds an enabled
                // channel or comes back to the start. Example: if channel 3 is disabled and 2 is
                // enabled, the sample goes to 2.
                while (m_chEnabledA[tempCh] == false)
                {
                    tempCh--;
                    if (tempCh == -1)
                        tempCh = Define.DM_CH_IDX;

                    if (tempCh == ch)
                        break;
                }
            }
            else
            {
                while (m_chEnabledB[tempCh] == false)
                {
                    tempCh--;
                    if (tempCh == -1)
                        tempCh = Define.DM_CH_IDX;

                    if (tempCh == ch)
                        break;
                }
                // Any chip number other than "00" is treated as chip B, and its index is shifted
                // by CHIP_MAX_CH_CNT into the shared list.
                tempCh += Define.CHIP_MAX_CH_CNT;
            }
            return tempCh;
        }
        public void SetMfmData(int ch, int mfm, string Val)
        {
            m_listChData[ch].SetMfm(mfm, Val);
            // The MFM row is written when index 12 arrives. It uses whatever values the other
            // entries hold at that moment.
            if (Define.GV.gMonLogEnabled && mfm == 12)
            {
                m_mfmLog[ch].Print(m_listChData[ch].GetMfmDataString());
            }
        }

        public void SetChEnable(string val)
        {
            try
            {
                // This writes the mask of Define.SelectedChip, not a chip named in the data. The
                // DM entry is then forced on, which gives GetChannel's walk an enabled channel to
                // stop at.
                if (Define.SelectedChip == 0)
                {
                    Function.IntToBinArr(Convert.ToInt16(val, 16), m_chEnabledA);
                    m_chEnabledA[Define.DM_CH_IDX] = true;
                }
                else
                {
                    Function.IntToBinArr(Convert.ToInt16(val, 16), m_chEnabledB);
                    m_chEnabledB[Define.DM_CH_IDX] = true;
                }
            }
            catch (Exception e)
            { 
                SystemLog.ExceptionLog(e);
            }
        }
        private void DoTouchPerLog()
        {
            string percent = "";
            string touch = "";
            // Reads the entries through Define.MonData rather than this instance. Touch columns
            // leave out both DM entries; percent columns include all 18, and only when
            // MonDataDisplay is ALL.
            for (int i = 0; i < 18; i++)
            {
                ChannelData cd = Define.MonData.GetData(i);
                switch(i)
                {
                    case Define.DM_CH_IDX:
                    case Define.DM_CH_IDX2:
                        break;
                    default:
                        touch += cd.Touch ? " 1" : " 0";
                        break;
                }
                if(Define.MonDataDisplay == Define.MonDataTypes.ALL)
                {
                    percent += " " + cd.Percent;
                }
            }
            m_touchLog.Print(touch);
            if (Define.MonDataDisplay == Define.MonDataTypes.ALL)
            {
                m_percentLog.Print(percent);
            }
        }
    }


}
