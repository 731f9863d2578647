// Stand-ins for the ad SDKs (Unity Ads, the Google interstitial) and Unity's Android bridge.
// No ad network and no Android device: each call logs what was asked through Debug.Log.
using System.Linq;
using UnityEngine;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public System.Action<ShowResult> resultCallback { get; set; }
    }

    public static class Advertisement
    {
        internal static bool initialized;
        public static bool isSupported => true;
        public static bool allowPrecache;
        /// <summary>How a shown ad ends, set by the host: watched to its end unless it says otherwise.</summary>
        public static ShowResult nextResult = ShowResult.Finished;

        public static void Initialize(string appId, bool testMode)
        {
            initialized = true;
            Debug.Log("Advertisement.Initialize " + appId);
        }

        public static bool isReady(string zoneId) => initialized;
        public static void Show(string zoneId, ShowOptions options)
        {
            Debug.Log("Advertisement.Show " + zoneId);
            options?.resultCallback?.Invoke(nextResult);
        }
    }
}

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public Builder AddTestDevice(string deviceId) => this;
            public AdRequest Build() => new AdRequest();
        }
    }

    public class InterstitialAd
    {
        readonly string adUnitId;
        bool loaded;
        public InterstitialAd(string adUnitId) { this.adUnitId = adUnitId; }
        public void LoadAd(AdRequest request) => loaded = true;
        public bool IsLoaded() => loaded;
        public void Show() => Debug.Log("InterstitialAd.Show " + adUnitId);
    }
}

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        protected readonly string className;
        public AndroidJavaObject(string className) { this.className = className; }

        public void Call(string methodName, params object[] args) => Log(".Call ", methodName, args);

        /// <summary>No Java runs here, so the answer is the type's default.</summary>
        public T CallStatic<T>(string methodName, params object[] args)
        {
            Log(".CallStatic ", methodName, args);
            return default;
        }

        void Log(string kind, string methodName, object[] args) =>
            Debug.Log(className + kind + methodName + "(" + string.Join(", ", args.Select(a => "" + a)) + ")");
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }

        public T GetStatic<T>(string fieldName) =>
            typeof(T) == typeof(AndroidJavaObject) ? (T)(object)new AndroidJavaObject(className + "." + fieldName) : default;
    }
}
