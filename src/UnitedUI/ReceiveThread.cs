/*
 * Runs the receive loop in the background. It takes text from Define.RecvDataQue, appends it to a
 * buffer and cuts out frames that start with '$' and end with '#'. Each frame becomes a Packet,
 * which is handed to RegControl, MonData or ChipId by its kind. Most valid packets are then also
 * put on Define.RpkQue for other readers. Stop sets a volatile flag that the loop checks on its
 * next pass.
 */
using System.Threading;
using ADLib;

namespace UnitedUI
{
    class ReceiveThread
    {
        volatile bool m_bStop = false;
        volatile string m_sRData = "";

        public void Stop()
        {
            m_bStop = true;
        }
       
        public void DoWork()
        {
            while (!m_bStop)
            {
                // When the queue is empty, the loop polls it every millisecond; Count is read
                // without taking the lock.
                if (Define.RecvDataQue.Count == 0)
                {
                    Thread.Sleep(1);
                    continue;
                }
               
                
                // 수신 처리(serialPort_DataReceived)가 다른 쓰레드에서 같은 Queue에 넣으므로 lock
                lock (Define.RecvDataQue) m_sRData += Define.RecvDataQue.Dequeue();
                
                while (m_sRData.Length > 0)
                {
                    int stpos = 0;
                    // Any text before the first '$' is discarded. If there is no '$' at all, the
                    // buffer is left as it is and the frame is taken from position 0.
                    int stx = m_sRData.IndexOf('$');

                    if (stx > 0)
                    {
                        m_sRData = m_sRData.Substring(stx);
                        stx = 0;
                    }
                    int endpos = m_sRData.IndexOf('#');
                    // A frame with no '#' yet stays in the buffer and is completed by later
                    // dequeued text.
                    if (endpos == -1)
                    {
                        break;
                    }
                    string sRTmp = m_sRData.Substring(stpos, endpos - stpos + 1);
                    // If several '$' appear before one '#', only the last start counts, so
                    // "$AB$CD#" becomes "$CD#".
                    int idx = sRTmp.LastIndexOf('$');
                    if (idx > 0)
                        sRTmp = sRTmp.Substring(idx);

                    Packet rp = new Packet(sRTmp);

                    // Relay status packets are left out of the receive debug log; every other kind
                    // is logged.
                    if (rp.Kind != Packet.Kinds.HwSetRelayStatus)
                        SystemLog.DBGOUT("[RECV][" + sRTmp + "]");
                    if (rp.IsPacket)
                    {
                        switch (rp.Kind)
                        {
                            // RegRead results go to the register control of Define.SelectedChip,
                            // not a chip taken from the packet.
                            case Packet.Kinds.RegRead:
                                Define.RegControl[Define.SelectedChip].SetVals(rp.RCount, rp.RegData);
                                break;
                            case Packet.Kinds.RegMonTouch:
                                Define.MonData.SetTouch(rp.Touch);
                                break;
                            case Packet.Kinds.RegMonPercent:
                                //Compose percent value into ChData
                                Define.MonData.SetPercent(rp);
                                break;
                            case Packet.Kinds.RegMonPercentOneCh:
                                //Compose percent value into ChData
                                Define.MonData.SetPercentOneChannel(rp);
                                break;
                            case Packet.Kinds.RegReadChipId:
                            case Packet.Kinds.RegWriteChipId:
                                Define.ChipId = rp.ChipID;
                                break;
                        }
                        //We did not need to store in Queue
                        if (rp.Kind != Packet.Kinds.None
                            && rp.Kind != Packet.Kinds.RegMonPercent)
                            lock (Define.RpkQue) Define.RpkQue.Enqueue(rp);
                    }
                    else
                    {
                        // A frame that fails to parse is logged and still removed from the buffer,
                        // so the loop never sticks on it.
                        SystemLog.ERROUT("[RECV][ERROR PACKET][" + sRTmp + "]");
                    }
                    // The buffer moves past the '#', so the inner loop can go straight on to any
                    // further complete frames.
                    m_sRData = m_sRData.Substring(endpos + 1);
                }
            }
        }
    }
}
