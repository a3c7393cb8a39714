// Stand-in for Android.App.Application (Mono.Android, not usable here): the phone's application
// context that code reaches through Application.Context (package name as in InTempX.Droid's manifest).
using Android.Content;

namespace Android.App
{
    public class Application : Context
    {
        static readonly Application s_context = new Application();

        public static Context Context => s_context;

        public override string PackageName => "intempx.droid";
    }
}
