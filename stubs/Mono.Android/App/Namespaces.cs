// Stands in for Android namespaces that the app imports but whose members it does not use
// (android.media, android.hardware, android.text and two of its packages, Google Play Services'
// common.apis); a namespace exists for C# only through a type, so each holds one empty one.
namespace Android.Media { static class Namespace { } }
namespace Android.Hardware { static class Namespace { } }
namespace Android.Text { static class Namespace { } }
namespace Android.Text.Util { static class Namespace { } }
namespace Android.Text.Method { static class Namespace { } }
namespace Android.Gms.Common.Apis { static class Namespace { } }
