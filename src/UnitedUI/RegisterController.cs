/*
 * Builds a map from register address keys to SingleRegister entries, each with eight bit names,
 * then applies bit masks that depend on the login role. The constructor calls RegistRegisters,
 * which fills m_dicReg, then calls SetBitEnabled to replace the BitEnabled arrays of entries it
 * has just created, and finally stores the entry count in m_iTotalRegCnt. SetBitEnabled reads
 * Define.LoginId when it runs. For a non-Admin login it sets false the flags of unnamed positions
 * on 26 registers. Two registers get the same fixed mask for every login.
 */
using ADLib;

namespace UnitedUI
{
    internal class RegisterController : RegisterBase
    {
        /// <summary>
        /// Calls an overridable method from the constructor. RegistRegisters therefore runs after
        /// RegisterBase's constructor, but before the constructor body of any further subclass.
        /// </summary>
        public RegisterController()
        {
            RegistRegisters();
        }

        /// <summary>
        /// Keys are two-digit uppercase hex strings, each equal to its SingleRegister's first
        /// argument; the 76 keys written here are distinct. In every name array, index 0 holds the
        /// highest-numbered bit of a multi-bit field, e.g. LERR_PER[7] first and LERR_PER[0] last.
        /// Positions without a name are empty strings.
        /// </summary>
        public override void RegistRegisters()
        {
            // The flag arguments vary by register. The second is false here, for 34 and for 36
            // through 42, and true for every other register. The third is true only for 20 through
            // 29.
            m_dicReg["01"] = new SingleRegister("01", false, false, "", new[] { "CH8_EN", "CH7_EN", "CH6_EN", "CH5_EN", "CH4_EN", "CH3_EN", "CH2_EN", "CH1_EN" });

            // Indices 2, 3 and 7 are unnamed; the non-Admin mask in SetBitEnabled enables exactly
            // the other five.
            m_dicReg["05"] = new SingleRegister("05", true, false, "", new[] { "DC_DIFF", "SEN_TUNE_EN", "", "", "MICOM_SLEEP", "MFM_2ND_OPT[1]", "MFM_2ND_OPT[0]", "" });

            // 06 is the address held by Define.CHIP_ID_ADDR. Its names cover seven I2C_ID bits at
            // indices 0–6, followed by WR_BIT at index 7.
            m_dicReg["06"] = new SingleRegister("06", true, false, "", new[] { "I2C_ID[6]", "I2C_ID[5]", "I2C_ID[4]", "I2C_ID[3]", "I2C_ID[2]", "I2C_ID[1]", "I2C_ID[0]", "WR_BIT" });

            // 08 through 0E pack the numbered MFM pairs two per register as 4-bit fields, with the
            // higher-numbered pair at indices 0–3. 0E holds only MFM_25_26, at indices 4–7. That
            // makes 13 pairs in all, the value of Define.MAX_MFM_CNT.
            m_dicReg["08"] = new SingleRegister("08", true, false, "", new[] { "MFM_03_04[3]", "MFM_03_04[2]", "MFM_03_04[1]", "MFM_03_04[0]", "MFM_01_02[3]", "MFM_01_02[2]", "MFM_01_02[1]", "MFM_01_02[0]" });

            m_dicReg["09"] = new SingleRegister("09", true, false, "", new[] { "MFM_07_08[3]", "MFM_07_08[2]", "MFM_07_08[1]", "MFM_07_08[0]", "MFM_05_06[3]", "MFM_05_06[2]", "MFM_05_06[1]", "MFM_05_06[0]" });

            m_dicReg["0A"] = new SingleRegister("0A", true, false, "", new[] { "MFM_11_12[3]", "MFM_11_12[2]", "MFM_11_12[1]", "MFM_11_12[0]", "MFM_09_10[3]", "MFM_09_10[2]", "MFM_09_10[1]", "MFM_09_10[0]" });

            m_dicReg["0B"] = new SingleRegister("0B", true, false, "", new[] { "MFM_15_16[3]", "MFM_15_16[2]", "MFM_15_16[1]", "MFM_15_16[0]", "MFM_13_14[3]", "MFM_13_14[2]", "MFM_13_14[1]", "MFM_13_14[0]" });

            m_dicReg["0C"] = new SingleRegister("0C", true, false, "", new[] { "MFM_19_20[3]", "MFM_19_20[2]", "MFM_19_20[1]", "MFM_19_20[0]", "MFM_17_18[3]", "MFM_17_18[2]", "MFM_17_18[1]", "MFM_17_18[0]" });

            m_dicReg["0D"] = new SingleRegister("0D", true, false, "", new[] { "MFM_23_24[3]", "MFM_23_24[2]", "MFM_23_24[1]", "MFM_23_24[0]", "MFM_21_22[3]", "MFM_21_22[2]", "MFM_21_22[1]", "MFM_21_22[0]" });

            m_dicReg["0E"] = new SingleRegister("0E", true, false, "", new[] { "", "", "", "", "MFM_25_26[3]", "MFM_25_26[2]", "MFM_25_26[1]", "MFM_25_26[0]" });

            // 0F, 10 and 11 each hold one full 8-bit field, named from bit 7 at index 0 down to
            // bit 0 at index 7.
            m_dicReg["0F"] = new SingleRegister("0F", true, false, "", new[] { "LERR_PER[7]", "LERR_PER[6]", "LERR_PER[5]", "LERR_PER[4]", "LERR_PER[3]", "LERR_PER[2]", "LERR_PER[1]", "LERR_PER[0]" });

            m_dicReg["10"] = new SingleRegister("10", true, false, "", new[] { "CUT_PER[7]", "CUT_PER[6]", "CUT_PER[5]", "CUT_PER[4]", "CUT_PER[3]", "CUT_PER[2]", "CUT_PER[1]", "CUT_PER[0]" });

            m_dicReg["11"] = new SingleRegister("11", true, false, "", new[] { "HERR_PER[7]", "HERR_PER[6]", "HERR_PER[5]", "HERR_PER[4]", "HERR_PER[3]", "HERR_PER[2]", "HERR_PER[1]", "HERR_PER[0]" });

            // 12 through 15, 17 and 18 each split into two 4-bit fields, with the field at indices
            // 0–3 listed first and the one at indices 4–7 second.
            m_dicReg["12"] = new SingleRegister("12", true, false, "", new[] { "HERR_CNT[3]", "HERR_CNT[2]", "HERR_CNT[1]", "HERR_CNT[0]", "LERR_CNT[3]", "LERR_CNT[2]", "LERR_CNT[1]", "LERR_CNT[0]" });

            m_dicReg["13"] = new SingleRegister("13", true, false, "", new[] { "LOW_FILTER[3]", "LOW_FILTER[2]", "LOW_FILTER[1]", "LOW_FILTER[0]", "TOUCH_CNT[3]", "TOUCH_CNT[2]", "TOUCH_CNT[1]", "TOUCH_CNT[0]" });

            m_dicReg["14"] = new SingleRegister("14", true, false, "", new[] { "CUT_CNT[3]", "CUT_CNT[2]", "CUT_CNT[1]", "CUT_CNT[0]", "CUT_CH_CNT[3]", "CUT_CH_CNT[2]", "CUT_CH_CNT[1]", "CUT_CH_CNT[0]" });

            m_dicReg["15"] = new SingleRegister("15", true, false, "", new[] { "MFM_UP_CNT[3]", "MFM_UP_CNT[2]", "MFM_UP_CNT[1]", "MFM_UP_CNT[0]", "MFM_UP_CH_CNT[3]", "MFM_UP_CH_CNT[2]", "MFM_UP_CH_CNT[1]", "MFM_UP_CH_CNT[0]" });

            // 16 is a single 8-bit field, placed between the nibble-pair registers 15 and 17.
            m_dicReg["16"] = new SingleRegister("16", true, false, "", new[] { "UP_HOLD_CNT[7]", "UP_HOLD_CNT[6]", "UP_HOLD_CNT[5]", "UP_HOLD_CNT[4]", "UP_HOLD_CNT[3]", "UP_HOLD_CNT[2]", "UP_HOLD_CNT[1]", "UP_HOLD_CNT[0]" });

            m_dicReg["17"] = new SingleRegister("17", true, false, "", new[] { "DOWN_CNT[3]", "DOWN_CNT[2]", "DOWN_CNT[1]", "DOWN_CNT[0]", "DOWN_CH_CNT[3]", "DOWN_CH_CNT[2]", "DOWN_CH_CNT[1]", "DOWN_CH_CNT[0]" });

            m_dicReg["18"] = new SingleRegister("18", true, false, "", new[] { "CS_FILTER[3]", "CS_FILTER[2]", "CS_FILTER[1]", "CS_FILTER[0]", "CS_TOUCH_CNT[3]", "CS_TOUCH_CNT[2]", "CS_TOUCH_CNT[1]", "CS_TOUCH_CNT[0]" });

            // Index 0 is unnamed; the three single-bit options at indices 1–3 precede a 4-bit
            // field at indices 4–7.
            m_dicReg["19"] = new SingleRegister("19", true, false, "", new[] { "", "RF_EXP_TIME_FAST", "CS_FILTER_MD_OPT", "CS_FILTER_EN", "CUT_CAL_HTIME[3]", "CUT_CAL_HTIME[2]", "CUT_CAL_HTIME[1]", "CUT_CAL_HTIME[0]" });

            // All eight positions are named, mixing four single-bit flags with two 2-bit fields,
            // so SetBitEnabled leaves this mask alone.
            m_dicReg["1A"] = new SingleRegister("1A", true, false, "", new[] { "SEN_SCHEME_SEL", "SYS_SCHEME_SEL", "MAX_PER_EN", "INIT_BF_CAL_DIS", "INIT_BF_UP[1]", "INIT_BF_UP[0]", "INIT_BF_DOWN[1]", "INIT_BF_DOWN[0]" });

            m_dicReg["1B"] = new SingleRegister("1B", true, false, "", new[] { "MAX_PERCENT[7]", "MAX_PERCENT[6]", "MAX_PERCENT[5]", "MAX_PERCENT[4]", "MAX_PERCENT[3]", "MAX_PERCENT[2]", "MAX_PERCENT[1]", "MAX_PERCENT[0]" });

            // Indices 0–2 and 6 are unnamed; SetBitEnabled also sets false index 3, which does
            // carry a name.
            m_dicReg["1C"] = new SingleRegister("1C", true, false, "", new[] { "", "", "", "SENSE_INIT_OPT", "FAST_BS_OPT[1]", "FAST_BS_OPT[0]", "", "FAST_BS_EN" });

            // 20 holds two 4-bit duty fields. Registers 21 through 29 use only indices 4–7, one
            // field each, and leave the upper four names empty.
            m_dicReg["20"] = new SingleRegister("20", true, true, "", new[] { "DUMMY_FDUTY2[3]", "DUMMY_FDUTY2[2]", "DUMMY_FDUTY2[1]", "DUMMY_FDUTY2[0]", "SENSE_FDUTY[3]", "SENSE_FDUTY[2]", "SENSE_FDUTY[1]", "SENSE_FDUTY[0]" });

            m_dicReg["21"] = new SingleRegister("21", true, true, "", new[] { "", "", "", "", "DUMMY_FDUTY[3]", "DUMMY_FDUTY[2]", "DUMMY_FDUTY[1]", "DUMMY_FDUTY[0]" });

            m_dicReg["22"] = new SingleRegister("22", true, true, "", new[] { "", "", "", "", "CS1_FDUTY[3]", "CS1_FDUTY[2]", "CS1_FDUTY[1]", "CS1_FDUTY[0]" });

            m_dicReg["23"] = new SingleRegister("23", true, true, "", new[] { "", "", "", "", "CS2_FDUTY[3]", "CS2_FDUTY[2]", "CS2_FDUTY[1]", "CS2_FDUTY[0]" });

            m_dicReg["24"] = new SingleRegister("24", true, true, "", new[] { "", "", "", "", "CS3_FDUTY[3]", "CS3_FDUTY[2]", "CS3_FDUTY[1]", "CS3_FDUTY[0]" });

            m_dicReg["25"] = new SingleRegister("25", true, true, "", new[] { "", "", "", "", "CS4_FDUTY[3]", "CS4_FDUTY[2]", "CS4_FDUTY[1]", "CS4_FDUTY[0]" });

            m_dicReg["26"] = new SingleRegister("26", true, true, "", new[] { "", "", "", "", "CS5_FDUTY[3]", "CS5_FDUTY[2]", "CS5_FDUTY[1]", "CS5_FDUTY[0]" });

            m_dicReg["27"] = new SingleRegister("27", true, true, "", new[] { "", "", "", "", "CS6_FDUTY[3]", "CS6_FDUTY[2]", "CS6_FDUTY[1]", "CS6_FDUTY[0]" });

            m_dicReg["28"] = new SingleRegister("28", true, true, "", new[] { "", "", "", "", "CS7_FDUTY[3]", "CS7_FDUTY[2]", "CS7_FDUTY[1]", "CS7_FDUTY[0]" });

            m_dicReg["29"] = new SingleRegister("29", true, true, "", new[] { "", "", "", "", "CS8_FDUTY[3]", "CS8_FDUTY[2]", "CS8_FDUTY[1]", "CS8_FDUTY[0]" });

            // Index 3 sits unnamed between the 3-bit INIT_CAL_OPT field and the two 2-bit fields
            // CLK_SEL and RB_SEL.
            m_dicReg["34"] = new SingleRegister("34", false, false, "", new[] { "INIT_CAL_OPT[2]", "INIT_CAL_OPT[1]", "INIT_CAL_OPT[0]", "", "CLK_SEL[1]", "CLK_SEL[0]", "RB_SEL[1]", "RB_SEL[0]" });

            // A single flag at index 0 is followed by a 7-bit field, RF_EXP_TIME[6]..[0], at
            // indices 1–7.
            m_dicReg["35"] = new SingleRegister("35", true, false, "", new[] { "SEN_FAST_OPT", "RF_EXP_TIME[6]", "RF_EXP_TIME[5]", "RF_EXP_TIME[4]", "RF_EXP_TIME[3]", "RF_EXP_TIME[2]", "RF_EXP_TIME[1]", "RF_EXP_TIME[0]" });

            // Two 3-bit fields and two flags fill all eight positions, so no mask is applied to
            // 36.
            m_dicReg["36"] = new SingleRegister("36", false, false, "", new[] { "RESP_OFF_CTRL[2]", "RESP_OFF_CTRL[1]", "RESP_OFF_CTRL[0]", "RESP_CTRL[2]", "RESP_CTRL[1]", "RESP_CTRL[0]", "BF_MODE", "SW_RST" });

            m_dicReg["37"] = new SingleRegister("37", false, false, "", new[] { "", "", "", "CAL_PRE_SCALER[4]", "CAL_PRE_SCALER[3]", "CAL_PRE_SCALER[2]", "CAL_PRE_SCALER[1]", "CAL_PRE_SCALER[0]" });

            // Index 6 is unnamed; the 4-bit CAL_HOLD_TIME field occupies indices 2–5.
            m_dicReg["38"] = new SingleRegister("38", false, false, "", new[] { "IMP_SEL", "SIN_MULTI_MODE", "CAL_HOLD_TIME[3]", "CAL_HOLD_TIME[2]", "CAL_HOLD_TIME[1]", "CAL_HOLD_TIME[0]", "", "CLK_OFF" });

            // 39 through 40 hold SSTVT01 to SSTVT08 as full 8-bit fields, one per register, and
            // SetBitEnabled masks none of them.
            m_dicReg["39"] = new SingleRegister("39", false, false, "", new[] { "SSTVT01[7]", "SSTVT01[6]", "SSTVT01[5]", "SSTVT01[4]", "SSTVT01[3]", "SSTVT01[2]", "SSTVT01[1]", "SSTVT01[0]" });

            m_dicReg["3A"] = new SingleRegister("3A", false, false, "", new[] { "SSTVT02[7]", "SSTVT02[6]", "SSTVT02[5]", "SSTVT02[4]", "SSTVT02[3]", "SSTVT02[2]", "SSTVT02[1]", "SSTVT02[0]" });

            m_dicReg["3B"] = new SingleRegister("3B", false, false, "", new[] { "SSTVT03[7]", "SSTVT03[6]", "SSTVT03[5]", "SSTVT03[4]", "SSTVT03[3]", "SSTVT03[2]", "SSTVT03[1]", "SSTVT03[0]" });

            m_dicReg["3C"] = new SingleRegister("3C", false, false, "", new[] { "SSTVT04[7]", "SSTVT04[6]", "SSTVT04[5]", "SSTVT04[4]", "SSTVT04[3]", "SSTVT04[2]", "SSTVT04[1]", "SSTVT04[0]" });

            m_dicReg["3D"] = new SingleRegister("3D", false, false, "", new[] { "SSTVT05[7]", "SSTVT05[6]", "SSTVT05[5]", "SSTVT05[4]", "SSTVT05[3]", "SSTVT05[2]", "SSTVT05[1]", "SSTVT05[0]" });

            m_dicReg["3E"] = new SingleRegister("3E", false, false, "", new[] { "SSTVT06[7]", "SSTVT06[6]", "SSTVT06[5]", "SSTVT06[4]", "SSTVT06[3]", "SSTVT06[2]", "SSTVT06[1]", "SSTVT06[0]" });

            m_dicReg["3F"] = new SingleRegister("3F", false, false, "", new[] { "SSTVT07[7]", "SSTVT07[6]", "SSTVT07[5]", "SSTVT07[4]", "SSTVT07[3]", "SSTVT07[2]", "SSTVT07[1]", "SSTVT07[0]" });

            m_dicReg["40"] = new SingleRegister("40", false, false, "", new[] { "SSTVT08[7]", "SSTVT08[6]", "SSTVT08[5]", "SSTVT08[4]", "SSTVT08[3]", "SSTVT08[2]", "SSTVT08[1]", "SSTVT08[0]" });

            // 41 and 42 each split into four 2-bit fields, the RND fields at indices 0–3 and the
            // SEN fields at indices 4–7.
            m_dicReg["41"] = new SingleRegister("41", false, false, "", new[] { "RND_BF_UP[1]", "RND_BF_UP[0]", "RND_BF_DOWN[1]", "RND_BF_DOWN[0]", "SEN_BF_UP[1]", "SEN_BF_UP[0]", "SEN_BF_DOWN[1]", "SEN_BF_DOWN[0]" });

            m_dicReg["42"] = new SingleRegister("42", false, false, "", new[] { "RND_BS_UP[1]", "RND_BS_UP[0]", "RND_BS_DOWN[1]", "RND_BS_DOWN[0]", "SEN_BS_UP[1]", "SEN_BS_UP[0]", "SEN_BS_DOWN[1]", "SEN_BS_DOWN[0]" });

            // 43 through 46 pair PWM_D0 to PWM_D7 as 4-bit fields, with the odd-numbered field at
            // indices 0–3.
            m_dicReg["43"] = new SingleRegister("43", true, false, "", new[] { "PWM_D1[3]", "PWM_D1[2]", "PWM_D1[1]", "PWM_D1[0]", "PWM_D0[3]", "PWM_D0[2]", "PWM_D0[1]", "PWM_D0[0]" });

            m_dicReg["44"] = new SingleRegister("44", true, false, "", new[] { "PWM_D3[3]", "PWM_D3[2]", "PWM_D3[1]", "PWM_D3[0]", "PWM_D2[3]", "PWM_D2[2]", "PWM_D2[1]", "PWM_D2[0]" });

            m_dicReg["45"] = new SingleRegister("45", true, false, "", new[] { "PWM_D5[3]", "PWM_D5[2]", "PWM_D5[1]", "PWM_D5[0]", "PWM_D4[3]", "PWM_D4[2]", "PWM_D4[1]", "PWM_D4[0]" });

            m_dicReg["46"] = new SingleRegister("46", true, false, "", new[] { "PWM_D7[3]", "PWM_D7[2]", "PWM_D7[1]", "PWM_D7[0]", "PWM_D6[3]", "PWM_D6[2]", "PWM_D6[1]", "PWM_D6[0]" });

            m_dicReg["47"] = new SingleRegister("47", true, false, "", new[] { "SSTVT_LOOP[7]", "SSTVT_LOOP[6]", "SSTVT_LOOP[5]", "SSTVT_LOOP[4]", "SSTVT_LOOP[3]", "SSTVT_LOOP[2]", "SSTVT_LOOP[1]", "SSTVT_LOOP[0]" });

            // Only indices 1 and 2 are named here, forming a 2-bit LOCK_CTRL field.
            m_dicReg["48"] = new SingleRegister("48", true, false, "", new[] { "", "LOCK_CTRL[1]", "LOCK_CTRL[0]", "", "", "", "", "" });

            // Only indices 0 and 7 carry names; the non-Admin mask enables just those two.
            m_dicReg["49"] = new SingleRegister("49", true, false, "", new[] { "LDO_CAP_FLAG1", "", "", "", "", "", "", "LDO_CAP_FLAG0" });

            m_dicReg["4A"] = new SingleRegister("4A", true, false, "", new[] { "", "", "", "", "LDO_CAP_CTRL3", "LDO_CAP_CTRL2", "LDO_CAP_CTRL1", "LDO_CAP_CTRL0" });

            m_dicReg["4F"] = new SingleRegister("4F", true, false, "", new[] { "PMODE_D8", "PMODE_D7", "PMODE_D6", "PMODE_D5", "PMODE_D4", "PMODE_D3", "PMODE_D2", "PMODE_D1" });

            // Indices 4 and 5 are unnamed; the other six positions are single-bit flags.
            m_dicReg["59"] = new SingleRegister("59", true, false, "", new[] { "UPDN_0_CHECK", "UP_TEST_STS", "DOWN_TEST_STS", "S_BS_TEST", "", "", "RAM_CHK_END", "RAM_CHK_START" });

            m_dicReg["5A"] = new SingleRegister("5A", true, false, "", new[] { "RAM_CHK_DATA[7]", "RAM_CHK_DATA[6]", "RAM_CHK_DATA[5]", "RAM_CHK_DATA[4]", "RAM_CHK_DATA[3]", "RAM_CHK_DATA[2]", "RAM_CHK_DATA[1]", "RAM_CHK_DATA[0]" });

            m_dicReg["5B"] = new SingleRegister("5B", true, false, "", new[] { "FTCR23_START_OPT", "FTCSP_CNT_RESOL_OPT[2]", "FTCSP_CNT_RESOL_OPT[1]", "FTCSP_CNT_RESOL_OPT[0]", "", "FTRNDP_CNT_RESOL_OPT[2]", "FTRNDP_CNT_RESOL_OPT[1]", "FTRNDP_CNT_RESOL_OPT[0]" });

            m_dicReg["5C"] = new SingleRegister("5C", true, false, "", new[] { "FTCR3_MD_OPT", "FTCR2_MD_OPT", "FTCR1_MD_OPT", "FTTPR_MD_OPT", "FTCR3_START_OPT", "FTCR2_START_OPT", "FTCR1_START_OPT", "FTTPR_START_OPT" });

            // SetBitEnabled sets all eight BitEnabled flags of 5D to false for every login, even
            // though every position is named.
            m_dicReg["5D"] = new SingleRegister("5D", true, false, "", new[] { "FT_STATE[2]", "FT_STATE[1]", "FT_STATE[0]", "FTCR23_RESULT_BIT", "FTCR3_RESULT_BIT", "FTCR2_RESULT_BIT", "FTCR1_RESULT_BIT", "FTTPR_RESULT_BIT" });

            m_dicReg["5E"] = new SingleRegister("5E", true, false, "", new[] { "FTCSP_CNT_MIN_OPT[7]", "FTCSP_CNT_MIN_OPT[6]", "FTCSP_CNT_MIN_OPT[5]", "FTCSP_CNT_MIN_OPT[4]", "FTCSP_CNT_MIN_OPT[3]", "FTCSP_CNT_MIN_OPT[2]", "FTCSP_CNT_MIN_OPT[1]", "FTCSP_CNT_MIN_OPT[0]" });

            m_dicReg["5F"] = new SingleRegister("5F", true, false, "", new[] { "FTCSP_CNT_MAX_OPT[7]", "FTCSP_CNT_MAX_OPT[6]", "FTCSP_CNT_MAX_OPT[5]", "FTCSP_CNT_MAX_OPT[4]", "FTCSP_CNT_MAX_OPT[3]", "FTCSP_CNT_MAX_OPT[2]", "FTCSP_CNT_MAX_OPT[1]", "FTCSP_CNT_MAX_OPT[0]" });

            m_dicReg["60"] = new SingleRegister("60", true, false, "", new[] { "FTRNDP_CNT_MIN_OPT[7]", "FTRNDP_CNT_MIN_OPT[6]", "FTRNDP_CNT_MIN_OPT[5]", "FTRNDP_CNT_MIN_OPT[4]", "FTRNDP_CNT_MIN_OPT[3]", "FTRNDP_CNT_MIN_OPT[2]", "FTRNDP_CNT_MIN_OPT[1]", "FTRNDP_CNT_MIN_OPT[0]" });

            m_dicReg["61"] = new SingleRegister("61", true, false, "", new[] { "FTRNDP_CNT_MAX_OPT[7]", "FTRNDP_CNT_MAX_OPT[6]", "FTRNDP_CNT_MAX_OPT[5]", "FTRNDP_CNT_MAX_OPT[4]", "FTRNDP_CNT_MAX_OPT[3]", "FTRNDP_CNT_MAX_OPT[2]", "FTRNDP_CNT_MAX_OPT[1]", "FTRNDP_CNT_MAX_OPT[0]" });

            // One flag at index 0 is followed by a 4-bit CH_SEL field at indices 1–4 and a 3-bit
            // POR field at indices 5–7.
            m_dicReg["62"] = new SingleRegister("62", true, false, "", new[] { "PER_RD_1CH", "CH_SEL[3]", "CH_SEL[2]", "CH_SEL[1]", "CH_SEL[0]", "POR[2]", "POR[1]", "POR[0]" });

            m_dicReg["63"] = new SingleRegister("63", true, false, "", new[] { "", "", "", "CNT_RD_EN_OPT", "MFM_SEL_OPT[3]", "MFM_SEL_OPT[2]", "MFM_SEL_OPT[1]", "MFM_SEL_OPT[0]" });

            // BIST1..3_START sit at indices 7, 6 and 5. 65 places BIST1..3_RESULT at the same
            // indices.
            m_dicReg["64"] = new SingleRegister("64", true, false, "", new[] { "", "", "", "", "", "BIST3_START", "BIST2_START", "BIST1_START" });

            m_dicReg["65"] = new SingleRegister("65", true, false, "", new[] { "", "BIST3_0_CHECK", "", "", "", "BIST3_RESULT", "BIST2_RESULT", "BIST1_RESULT" });

            m_dicReg["66"] = new SingleRegister("66", true, false, "", new[] { "", "", "TCLK_OUT_MODE[1]", "TCLK_OUT_MODE[0]", "TCLK_DIV_OPT[1]", "TCLK_DIV_OPT[0]", "TCLK_OUT_SEL", "TCLK_OUT_EN" });

            m_dicReg["67"] = new SingleRegister("67", true, false, "", new[] { "TSCLK_MFM_SEL[3]", "TSCLK_MFM_SEL[2]", "TSCLK_MFM_SEL[1]", "TSCLK_MFM_SEL[0]", "TSCLK_CH_SEL[3]", "TSCLK_CH_SEL[2]", "TSCLK_CH_SEL[1]", "TSCLK_CH_SEL[0]" });

            m_dicReg["68"] = new SingleRegister("68", true, false, "", new[] { "JITT_PCNT_OPT[3]", "JITT_PCNT_OPT[2]", "JITT_PCNT_OPT[1]", "JITT_PCNT_OPT[0]", "JITT_PERIOD[1]", "JITT_PERIOD[0]", "", "JITT_TEST_START" });

            // JITT_NUM names run from [8] down to [1], one step above the [7]..[0] pattern of the
            // other full-width registers.
            m_dicReg["69"] = new SingleRegister("69", true, false, "", new[] { "JITT_NUM[8]", "JITT_NUM[7]", "JITT_NUM[6]", "JITT_NUM[5]", "JITT_NUM[4]", "JITT_NUM[3]", "JITT_NUM[2]", "JITT_NUM[1]" });

            // Only index 7 is named, and the non-Admin mask enables only that position.
            m_dicReg["AA"] = new SingleRegister("AA", true, false, "", new[] { "", "", "", "", "", "", "", "0" });

            // Must follow every registration above, because SetBitEnabled looks up entries by
            // these keys and replaces their BitEnabled arrays.
            SetBitEnabled();
            // Taken after SetBitEnabled, which only reads existing keys, so the count matches the
            // entries present once registration ends.
            m_iTotalRegCnt = m_dicReg.Count;
        }

        /// <summary>
        /// Each assignment replaces a whole eight-element BitEnabled array, aligned by index with
        /// the bit names given at registration. Calling this again after Define.LoginId changes
        /// rewrites the non-Admin masks. Under Admin it skips those 26 registers, so any masks they
        /// already carry remain.
        /// </summary>
        public override void SetBitEnabled()
        {
            // Enables indices 4, 5 and 7 (FAST_BS_OPT[1], FAST_BS_OPT[0], FAST_BS_EN) for every
            // login; index 3, SENSE_INIT_OPT, stays false even for Admin.
            m_dicReg["1C"].BitEnabled = new[] { false, false, false, false, true, true, false, true };

            m_dicReg["5D"].BitEnabled = new[] { false, false, false, false, false, false, false, false };

            // LoginId is read at call time, and an unset LoginId is Engineer, which takes this
            // branch.
            if (Define.LoginId != Define.LoginIds.Admin)
            {
                // Each mask in this branch is true exactly where registration gave a non-empty
                // name; e.g. 05 enables DC_DIFF, SEN_TUNE_EN, MICOM_SLEEP and both MFM_2ND_OPT
                // bits, and leaves indices 2, 3 and 7 false. These 26 registers are all the
                // registers with an empty-named position, apart from 1C.
                m_dicReg["05"].BitEnabled = new[] { true, true, false, false, true, true, true, false };

                m_dicReg["0E"].BitEnabled = new[] { false, false, false, false, true, true, true, true };

                m_dicReg["19"].BitEnabled = new[] { false, true, true, true, true, true, true, true };

                // Registers 21 through 29 share one mask: indices 0–3 false and 4–7 true, matching
                // their single lower 4-bit field.
                m_dicReg["21"].BitEnabled = new[] { false, false, false, false, true, true, true, true };

                m_dicReg["22"].BitEnabled = new[] { false, false, false, false, true, true, true, true };

                m_dicReg["23"].BitEnabled = new[] { false, false, false, false, true, true, true, true };

                m_dicReg["24"].BitEnabled = new[] { false, false, false, false, true, true, true, true };

                m_dicReg["25"].BitEnabled = new[] { false, false, false, false, true, true, true, true };

                m_dicReg["26"].BitEnabled = new[] { false, false, false, false, true, true, true, true };

                m_dicReg["27"].BitEnabled = new[] { false, false, false, false, true, true, true, true };

                m_dicReg["28"].BitEnabled = new[] { false, false, false, false, true, true, true, true };

                m_dicReg["29"].BitEnabled = new[] { false, false, false, false, true, true, true, true };

                // Index 3, the unnamed gap between INIT_CAL_OPT and CLK_SEL, is the only position
                // set false.
                m_dicReg["34"].BitEnabled = new[] { true, true, true, false, true, true, true, true };

                m_dicReg["37"].BitEnabled = new[] { false, false, false, true, true, true, true, true };

                m_dicReg["38"].BitEnabled = new[] { true, true, true, true, true, true, false, true };

                m_dicReg["48"].BitEnabled = new[] { false, true, true, false, false, false, false, false };

                m_dicReg["49"].BitEnabled = new[] { true, false, false, false, false, false, false, true };

                m_dicReg["4A"].BitEnabled = new[] { false, false, false, false, true, true, true, true };

                // Indices 4 and 5 are false, the two unnamed positions between S_BS_TEST and
                // RAM_CHK_END.
                m_dicReg["59"].BitEnabled = new[] { true, true, true, true, false, false, true, true };

                m_dicReg["5B"].BitEnabled = new[] { true, true, true, true, false, true, true, true };

                m_dicReg["63"].BitEnabled = new[] { false, false, false, true, true, true, true, true };

                m_dicReg["64"].BitEnabled = new[] { false, false, false, false, false, true, true, true };

                // Enables BIST3_0_CHECK at index 1 and the three BIST results at indices 5–7; the
                // other four unnamed positions stay false.
                m_dicReg["65"].BitEnabled = new[] { false, true, false, false, false, true, true, true };

                m_dicReg["66"].BitEnabled = new[] { false, false, true, true, true, true, true, true };

                m_dicReg["68"].BitEnabled = new[] { true, true, true, true, true, true, false, true };

                // Only index 7, the one named position of AA, is enabled.
                m_dicReg["AA"].BitEnabled = new[] { false, false, false, false, false, false, false, true };
            }
        }
    }
}
