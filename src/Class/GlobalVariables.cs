using System;
using ADLib;

/// Public 변수를 만들지 말고, GlobalVariables.cs에 정의하여
//  필요할 때 GlobalVariables 를 사용해서 접근 가능 하도록 함.
//  GlobalVariables의 선언은 Define.cs에서 하며, Define.GV 로 접근 감.
namespace Class
{
    class GlobalVariables
    {
        public Data.Relay JigRelay = new Data.Relay();
        public Data.JigInfo JI = new Data.JigInfo();

        /// <summary>
        /// Delegate Function
        /// </summary>
        public delegate void DelDisplaySpeed(UInt16 speed);
        public delegate void DelDisplayChipId(string chipId);
        public delegate void DelDisplayMonInterval(UInt16 interval);

        public DelDisplaySpeed delDisplaySpeed;
        public DelDisplayChipId delDisplayChipId;
        public DelDisplayMonInterval delDisplayMonInterval;
        public bool gMonLogEnabled = false;
   }
}
