// Stand-in for the Unity engine: a running coroutine, resumed by the player loop.
using System.Collections;

namespace UnityEngine
{
    public class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal bool done;
        internal int frame;
        internal double resumeAt;

        internal void Resume()
        {
            frame = Engine.frameCount;
            if (!routine.MoveNext())
                done = true;
            else
                resumeAt = routine.Current is WaitForSeconds wait ? Time.timeNow + wait.seconds : 0;
        }
    }
}
