// Stand-in for Android.App.Instrumentation (Mono.Android, not usable here): how the phone (or a
// host or test playing its part) creates an activity and moves it through its lifecycle. Each
// call runs on the main thread and returns when that step is done; an exception thrown by the
// step is rethrown to the caller.
using System;
using Android.Content;
using Android.OS;

namespace Android.App
{
    public class Instrumentation
    {
        readonly Handler _main = new Handler(Looper.MainLooper);

        public Activity NewActivity(Type activityType, Intent intent)
        {
            Activity activity = null;
            RunOnMainSync(() =>
            {
                activity = (Activity)Activator.CreateInstance(activityType);
                activity.Intent = intent;
            });
            return activity;
        }

        public void CallActivityOnCreate(Activity activity, Bundle icicle) => Run(activity, ActivityState.Created, () => activity.OnCreate(icicle));

        public void CallActivityOnStart(Activity activity) => Run(activity, ActivityState.Started, activity.OnStart);

        public void CallActivityOnRestart(Activity activity) => Run(activity, ActivityState.Created, activity.OnRestart);

        public void CallActivityOnResume(Activity activity) => Run(activity, ActivityState.Resumed, activity.OnResume);

        public void CallActivityOnPause(Activity activity) => Run(activity, ActivityState.Started, activity.OnPause);

        public void CallActivityOnStop(Activity activity) => Run(activity, ActivityState.Created, activity.OnStop);

        public void CallActivityOnDestroy(Activity activity) => Run(activity, ActivityState.Destroyed, activity.OnDestroy);

        public void CallActivityOnNewIntent(Activity activity, Intent intent) => RunOnMainSync(() =>
        {
            activity.Intent = intent;
            activity.OnNewIntent(intent);
        });

        public void RunOnMainSync(Action runner) => _main.RunSync(runner);

        /// <summary>Waits until the main thread has run every message posted to it.</summary>
        public void WaitForIdleSync() => Looper.MainLooper.WaitForIdle();

        void Run(Activity activity, ActivityState reached, Action step) => RunOnMainSync(() => activity.Step(reached, step));
    }
}
