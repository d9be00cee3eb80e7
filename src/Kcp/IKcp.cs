/*
 * Declares a KCP interface with connection state, brightness and contrast settings, and a key set
 * whose methods each take a bool flag, released or off.
 */
using System;

namespace BelneVel.KRCModel.Robot.Kcp
{
    public interface IKcp
    {
        Boolean Connected { get;}
        int Brightness { get; set;}
        int Contrast { get; set; }
        IKcpKeys Keys { get; }
    }

    public interface IKcpKeys
    {
        void StartPlus(bool released);

        void StartMinus(bool released);

        void Stop(bool released); 
        
        void Move6D(bool off);

        void MoveKey(int axis, bool plusDirection, int key, bool off);
    }
}
