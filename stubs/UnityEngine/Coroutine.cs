// Stand-in for UnityEngine.Coroutine (Unity engine): a running IEnumerator with the wait it yielded (null, WaitForSeconds, WaitForEndOfFrame, a Coroutine or a nested IEnumerator).
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Coroutine
    {
        internal readonly MonoBehaviour owner;
        internal bool done;

        private readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        private object wait;
        private int yieldFrame;
        private int endOfFrame;
        private float resumeTime;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            stack.Push(routine);
        }

        // Runs the routine up to its next yield.
        internal void Step()
        {
            while (!done && stack.Count > 0)
            {
                var top = stack.Peek();
                bool moved;
                try
                {
                    moved = top.MoveNext();
                }
                catch (System.Exception e)
                {
                    Debug.LogException(e);
                    done = true;
                    return;
                }
                if (!moved)
                {
                    stack.Pop();
                    continue;
                }
                if (top.Current is IEnumerator)
                {
                    stack.Push((IEnumerator)top.Current);
                    continue;
                }
                wait = top.Current;
                yieldFrame = Time.frameCount;
                endOfFrame = PlayerLoop.inFrame && !PlayerLoop.inEndOfFrame ? Time.frameCount : Time.frameCount + 1;
                if (wait is WaitForSeconds)
                {
                    resumeTime = Time.time + ((WaitForSeconds)wait).seconds;
                }
                return;
            }
            done = true;
        }

        internal bool Ready(bool endOfFramePhase)
        {
            if (done || owner.destroyed)
            {
                return false;
            }
            if (wait is WaitForEndOfFrame)
            {
                return endOfFramePhase && Time.frameCount >= endOfFrame;
            }
            if (endOfFramePhase || Time.frameCount <= yieldFrame)
            {
                return false;
            }
            if (wait is WaitForSeconds)
            {
                return Time.time >= resumeTime;
            }
            if (wait is Coroutine)
            {
                return ((Coroutine)wait).done;
            }
            // Any other yielded value, such as WaitForFixedUpdate or an AsyncOperation, resumes on
            // the next frame in this stub, whereas Unity waits for the fixed step or for the
            // operation to finish.
            return true;
        }
    }
}
