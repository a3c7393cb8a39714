// Stand-in for Xamarin.Forms.Platform.Android's FormsAppCompatActivity (the renderers are not
// usable here): the activity that hosts a Xamarin.Forms application. LoadApplication makes the app
// current and gives it a headless platform; the activity's lifecycle drives the app's: the first
// start runs the app's OnStart, a stop its OnSleep, a restart its OnResume, and the page on top
// appears when the activity resumes and disappears when it pauses.
using System;
using System.ComponentModel;
using Android.App;
using Android.OS;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : Activity
    {
        enum Step { None, Created, Started, Resumed, Paused, Stopped, Restarted }

        Step _previous;
        Step _current;

        public static int TabLayoutResource { get; set; }

        public static int ToolbarResource { get; set; }

        /// <summary>The application LoadApplication was given.</summary>
        public Xamarin.Forms.Application FormsApplication { get; private set; }

        /// <summary>The headless platform that shows the application's pages.</summary>
        public HeadlessPlatform HeadlessPlatform { get; private set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Move(Step.Created);
        }

        protected void LoadApplication(Xamarin.Forms.Application application)
        {
            if (!Forms.IsInitialized)
                throw new InvalidOperationException("Call Forms.Init (Activity, Bundle) before LoadApplication.");
            if (application == null)
                throw new ArgumentNullException(nameof(application));

            HeadlessPlatform?.Dispose();
            Xamarin.Forms.Application.SetCurrentApplication(application);
            FormsApplication = application;
            HeadlessPlatform = new HeadlessPlatform(application);
        }

        protected override void OnStart()
        {
            base.OnStart();
            Move(Step.Started);
            if (_previous == Step.Created)
                FormsApplication?.SendStart();
            else if (_previous == Step.Restarted)
                FormsApplication?.SendResume();
        }

        protected override void OnResume()
        {
            base.OnResume();
            Move(Step.Resumed);
            HeadlessPlatform?.OnResume();
        }

        protected override void OnPause()
        {
            HeadlessPlatform?.OnPause();
            Move(Step.Paused);
            base.OnPause();
        }

        protected override void OnStop()
        {
            Move(Step.Stopped);
            if (_previous == Step.Paused)
                FormsApplication?.SendSleep();
            base.OnStop();
        }

        protected override void OnRestart()
        {
            base.OnRestart();
            Move(Step.Restarted);
        }

        protected override void OnDestroy()
        {
            HeadlessPlatform?.Dispose();
            HeadlessPlatform = null;
            base.OnDestroy();
        }

        void Move(Step step)
        {
            _previous = _current;
            _current = step;
        }
    }
}
