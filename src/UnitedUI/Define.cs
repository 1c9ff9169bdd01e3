/*
 * Holds program-wide shared state and constants as static members: the login role, serial port
 * name, receive and packet queues, thresholds, open form references and two RegisterController
 * instances created during the class's static initialization.
 */
using System.Collections.Generic;
using ADLib;
using Class;
using System;

namespace UnitedUI
{
    internal class Define
    {
        public enum LoginIds
        {
            None = -1,
            Engineer = 0,
            Test,
            Work,
            Admin
        }

        public enum MonDataTypes
        {
            None = -1,
            Touch,
            ALL
        }

        /// <summary>
        /// If never assigned, this reads as Engineer, because Engineer is 0 and 0 is the enum's
        /// default value; None is -1 and only applies when set explicitly.
        /// </summary>
        public static LoginIds LoginId { get; set; }
        public static string ComPort { get; set; } = "";
        public static GlobalVariables GV { get; } = new GlobalVariables();
        /// <summary>
        /// Both controllers are constructed while Define initializes, so their constructors read
        /// LoginId before any code can assign it.
        /// </summary>
        public static RegisterController[] RegControl { get; } = { new RegisterController(), new RegisterController() };
        public static Queue<string> RecvDataQue { get; } = new Queue<string>();
        public static Queue<Packet> RpkQue { get; } = new Queue<Packet>();
        /// <summary>
        /// Eighteen entries is twice CHIP_MAX_CH_CNT (2 × 9).
        /// </summary>
        public static double[] Threshold { get; } = new double[18];
        public static string ChipId { get; set; } = "48";
        public static int AvgCnt { get; set; } = 1;
        public static int[] SenseLoop { get; set; } = new int[2];
        public static FormLogin FrmLogin { get; set; }
        public static FormMain FrmMain { get; set; }
        public static FormSetI2cSpeed FrmSetI2cSpeed { get; set; }
        public static FormChangeMonInterval FrmChangeMonInterval { get; set; }
        public static MonitorData MonData { get; set; }
        public static MonDataTypes MonDataDisplay { get; set; } = MonDataTypes.None;
        public static bool MonMfm { get; set; } = false;
        public static bool PercentFilter { get; set; }
        public static DisplayMfmDelegate DisplayMfm { get; set; }
        public static FormSetI2cAddr FrmSetI2cAddr { get; set; }
        public static FormMfm FrmMfm;
        public static int SelectedChip { get; set; }
        public delegate void DisplayMfmDelegate();

        public static string Version { get; } = "V2.00";
        public const int CHIP_MAX_CH_CNT = 9;
        public const int DM_CH_IDX = 8;
        /// <summary>
        /// 17 is DM_CH_IDX plus CHIP_MAX_CH_CNT (8 + 9).
        /// </summary>
        public const int DM_CH_IDX2 = 17;
        public const int MAX_MFM_CNT = 13;
        /// <summary>
        /// Matches the "06" key that RegisterController registers with the I2C_ID bit names.
        /// </summary>
        public const string CHIP_ID_ADDR = "06";
    }
}
