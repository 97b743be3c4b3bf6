// Stand-in for Unity's MonoBehaviour and its coroutine handles (Coroutine, WaitForSeconds).
// The coroutines themselves are run by EngineLoop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        // Finds the method by name on this class or a base class, private ones included.
        public Coroutine StartCoroutine(string methodName)
        {
            MethodInfo method = EngineLoop.FindMethod(GetType(), methodName, 0);
            if (method == null || !typeof(IEnumerator).IsAssignableFrom(method.ReturnType))
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            IEnumerator routine;
            try
            {
                routine = (IEnumerator)method.Invoke(this, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
                return null;
            }
            return EngineLoop.StartRoutine(this, routine, methodName);
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return EngineLoop.StartRoutine(this, routine, null);
        }

        // Stops only the routines started on this behaviour with this name as a string.
        public void StopCoroutine(string methodName)
        {
            EngineLoop.StopRoutines(r => r.owner == this && r.methodName == methodName);
        }

        // Stops the routine running this very enumerator; a fresh enumerator stops nothing.
        public void StopCoroutine(IEnumerator routine)
        {
            EngineLoop.StopRoutines(r => r.owner == this && r.root == routine);
        }

        public void StopCoroutine(Coroutine routine)
        {
            EngineLoop.StopRoutines(r => r.owner == this && r == routine);
        }

        public void StopAllCoroutines()
        {
            EngineLoop.StopRoutines(r => r.owner == this);
        }
    }

    public class YieldInstruction { }

    // An immutable duration: one object may be yielded by several coroutines at once.
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    // A running routine. A yielded IEnumerator runs nested on the same routine's stack.
    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly string methodName;
        internal readonly IEnumerator root;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal bool done;
        internal int waitFrame;      // frame of the last yield; a routine resumes on a later frame
        internal double resumeAt;    // simulated time at which a WaitForSeconds is over
        internal Coroutine waitFor;  // a routine this one waits for

        internal Coroutine(MonoBehaviour owner, string methodName, IEnumerator root)
        {
            this.owner = owner;
            this.methodName = methodName;
            this.root = root;
            stack.Push(root);
        }
    }
}
