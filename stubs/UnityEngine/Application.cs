// Stand-in for UnityEngine.Application and RuntimePlatform. The platform is settable here so that
// a run can play the Android player; it starts as the desktop player this machine is.
namespace UnityEngine
{
    public enum RuntimePlatform
    {
        LinuxPlayer,
        IPhonePlayer,
        Android
    }

    public static class Application
    {
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;
    }
}
