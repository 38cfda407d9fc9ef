// Stand-in for the native SDK's UnityBinder, reached through UnityEngine.AndroidJavaClass. It
// reaches no ad network: it keeps and prints each static call it receives, in order, and answers
// hasCachedInterstitialAd from those calls.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AndroidJavaClass
    {
        /// <summary>
        /// Each call as its method name followed by its arguments.
        /// </summary>
        public static readonly List<object[]> Calls = new List<object[]>();

        public AndroidJavaClass(String className)
        {
        }

        public void CallStatic(String methodName, params object[] args)
        {
            List<object> call = new List<object> { methodName };
            call.AddRange(args);
            Calls.Add(call.ToArray());
            Console.WriteLine("UnityBinder.{0}({1})", methodName, String.Join(", ", args));
        }

        /// <summary>
        /// Only hasCachedInterstitialAd answers: true while the placement was cached and not opened
        /// since.
        /// </summary>
        public T CallStatic<T>(String methodName, params object[] args)
        {
            CallStatic(methodName, args);
            bool cached = LastCall("cacheInterstitialAd", args[0]) > LastCall("openInterstitialAd", args[0]);
            return (T)(object)cached;
        }

        private static int LastCall(String methodName, object placement)
        {
            return Calls.FindLastIndex(c => methodName.Equals(c[0]) && Equals(placement, c[1]));
        }
    }
}
