// Stand-in for Android's Bundle and AndroidX AppCompat's AppCompatActivity: plain Java objects that
// the app makes and hands to the library; each is its own Java side.
using Android.Runtime;

namespace Android.OS {

	[Register ("android/os/Bundle", DoNotGenerateAcw=true)]
	public class Bundle : Java.Lang.Object {
	}
}

namespace AndroidX.AppCompat.App {

	[Register ("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw=true)]
	public class AppCompatActivity : Java.Lang.Object {
	}
}
