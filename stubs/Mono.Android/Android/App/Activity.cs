// Stand-in for Android.App.Activity (Mono.Android, not usable here): the activity lifecycle as the
// phone drives it (Instrumentation runs each step on the main thread), its intent, window and theme.
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public class Activity : Context
    {
        public Activity()
        {
            Window = new Window(this);
            State = ActivityState.Initialized;
        }

        /// <summary>Where the phone has taken this activity in its lifecycle.</summary>
        public ActivityState State { get; internal set; }

        public Intent Intent { get; set; }

        public Window Window { get; private set; }

        public int ThemeResId { get; private set; }

        public bool IsFinishing { get; private set; }

        public virtual void SetTheme(int resid)
        {
            ThemeResId = resid;
        }

        protected internal virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected internal virtual void OnStart()
        {
        }

        protected internal virtual void OnRestart()
        {
        }

        protected internal virtual void OnResume()
        {
        }

        protected internal virtual void OnPause()
        {
        }

        protected internal virtual void OnStop()
        {
        }

        protected internal virtual void OnDestroy()
        {
        }

        protected internal virtual void OnSaveInstanceState(Bundle outState)
        {
        }

        protected internal virtual void OnNewIntent(Intent intent)
        {
        }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
        }

        public virtual void OnUserInteraction()
        {
        }

        public virtual void Finish()
        {
            IsFinishing = true;
        }

        /// <summary>
        /// As on the phone, the activity is taken down and built again with the state it saved
        /// (a non-null bundle reaches OnCreate); this runs on the main thread after the caller returns.
        /// </summary>
        public virtual void Recreate()
        {
            new Handler(Looper.MainLooper).Post(Relaunch);
        }

        void Relaunch()
        {
            var reached = State;
            if (reached == ActivityState.Destroyed)
                return;
            if (reached == ActivityState.Resumed)
                Step(ActivityState.Started, OnPause);
            if (reached >= ActivityState.Started)
                Step(ActivityState.Created, OnStop);
            var saved = new Bundle();
            OnSaveInstanceState(saved);
            Step(ActivityState.Destroyed, OnDestroy);

            Window = new Window(this);
            Step(ActivityState.Created, () => OnCreate(saved));
            if (reached >= ActivityState.Started)
                Step(ActivityState.Started, OnStart);
            if (reached == ActivityState.Resumed)
                Step(ActivityState.Resumed, OnResume);
        }

        internal void Step(ActivityState state, Action callback)
        {
            callback();
            State = state;
        }
    }

    /// <summary>
    /// The lifecycle states in the order a launch reaches them: OnCreate leaves Created, OnStart
    /// Started, OnResume Resumed; OnPause goes back to Started, OnStop to Created.
    /// </summary>
    public enum ActivityState
    {
        Destroyed,
        Initialized,
        Created,
        Started,
        Resumed,
    }
}
