/*
 * Lets the user switch a morning and an afternoon daily reminder on or off and pick their times,
 * keeping the choices in AppPreferences and scheduling through the injected notification manager.
 * OnAppearing copies the stored flags and tick counts into the bindable properties, whose time
 * setters also refresh the 12-hour display text. Saving handles each reminder only when its flag
 * or time differs from what is stored: it cancels the stored notification ids, schedules a new
 * notification at the next occurrence of the chosen time and stores the new id and time. The page
 * then navigates back.
 */
namespace InTempX.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Input;
    using InTempX.Helpers;
    using InTempX.Resources;
    using OnsetApp.UI.Interfaces;
    using OnsetApp.UI.Utilities;
    using OnsetApp.UI.ViewModels;

    /// <summary>
    /// Set Reminder Page View model that handles the morning and afternoon reminders.
    /// </summary>
    public class SetReminderViewModel : BaseViewModel
    {
        /// <summary>
        /// Its returned ids are kept in AppPreferences so a later save can cancel the same
        /// notifications.
        /// </summary>
        private readonly INotificationManager _notificationManager;

        public ICommand SaveCommand { get; set; }

        private bool _isMorningReminderSet;

        /// <summary>
        /// Gets or Sets MorningReminder Bool value
        /// </summary>
        public bool IsMorningReminderSet
        {
            get => this._isMorningReminderSet;
            set => this.SetProperty(ref this._isMorningReminderSet, value);
        }

        private bool _isAfternoonReminderSet;

        /// <summary>
        /// Gets or Sets AfternoonReminder Bool value
        /// </summary>
        public bool IsAfternoonReminderSet
        {
            get => this._isAfternoonReminderSet;
            set => this.SetProperty(ref this._isAfternoonReminderSet, value);
        }

        private TimeSpan _morningReminderTime;

        /// <summary>
        /// Gets Or sets morning reminder time
        /// </summary>
        public TimeSpan MorningReminderTime
        {
            get => _morningReminderTime;
            set
            {
                this.SetProperty(ref this._morningReminderTime, value);
                // Recomputed on every assignment so the bound label always matches the TimeSpan.
                this.MorningReminderTimeText = this.GetFormattedTime(this._morningReminderTime);
            }
        }

        private TimeSpan _afternoonReminderTime;

        /// <summary>
        /// Gets Or sets afternoon reminder time
        /// </summary>
        public TimeSpan AfternoonReminderTime
        {
            get => _afternoonReminderTime;
            set
            {
                this.SetProperty(ref this._afternoonReminderTime, value);
                this.AfternoonReminderTimeText = this.GetFormattedTime(this.AfternoonReminderTime);
            }
        }

        private string _morningReminderTimeText;

        public string MorningReminderTimeText
        {
            get => this._morningReminderTimeText;
            set => this.SetProperty(ref this._morningReminderTimeText, value);
        }

        private string _afternoonReminderTimeText;

        public string AfternoonReminderTimeText
        {
            get => this._afternoonReminderTimeText;
            set => this.SetProperty(ref this._afternoonReminderTimeText, value);
        }

        public SetReminderViewModel(INotificationManager notificationManager)
        {
            this._notificationManager = notificationManager;
            this.SaveCommand = new Command(this.HandleSetReminder);
        }

        public override void OnAppearing()
        {
            // The morning value is read as TimeSpan ticks and the afternoon value as DateTime
            // ticks reduced to the time of day; for a stored value under one day both give the
            // same TimeSpan.
            this.MorningReminderTime = new TimeSpan(AppPreferences.MorningReminderTime);
            this.AfternoonReminderTime = new DateTime(AppPreferences.AfternoonReminderTime).TimeOfDay;
            this.IsMorningReminderSet = AppPreferences.IsMorningReminderSet;
            this.IsAfternoonReminderSet = AppPreferences.IsAfternoonReminderSet;
        }

        private string GetFormattedTime(TimeSpan timespan)
        {
            var date = DateTime.Today.Add(timespan);
            // "hh" gives a 12-hour clock and "tt" the AM/PM designator, so 14:05 becomes "02:05
            // PM" in an English culture; today's date is only a carrier and is not shown.
            return date.ToString("hh:mm tt");
        }

        /// <summary>
        /// Sets the morning & afternoon Reminder. And also cancel the previously set
        /// reminders and set a new reminder if the time has been changed.
        /// </summary>
        /// <param name="obj"></param>
        private void HandleSetReminder(object obj)
        {
            // Used by the morning block, which may move it a day ahead; the afternoon block reads
            // the clock again.
            var now = DateTime.Now;
            // Unchanged reminders are skipped entirely, so they keep their existing notification
            // ids.
            if (AppPreferences.IsMorningReminderSet != this.IsMorningReminderSet ||
                this.MorningReminderTime.Ticks != AppPreferences.MorningReminderTime)
            {
                AppPreferences.IsMorningReminderSet = this.IsMorningReminderSet;
                // Old ids are cancelled before the list is cleared, so switching off or changing
                // the time leaves no earlier notification behind.
                this._notificationManager.CancelAllNotifications(AppPreferences.ScheduledMorningReminders);
                AppPreferences.ScheduledMorningReminders = new List<int>();
                if (this.IsMorningReminderSet)
                {
                    var notificationIds = AppPreferences.ScheduledMorningReminders;
                    // A time already past today is scheduled tomorrow: at 10:00, a time of 08:30
                    // gives tomorrow 08:30, while 11:00 gives today 11:00; seconds are set to
                    // zero.
                    if (this.MorningReminderTime < now.TimeOfDay)
                        now = now.AddDays(1);

                    DateTime firstReminder = new DateTime(now.Year, now.Month, now.Day,
                        this.MorningReminderTime.Hours, this.MorningReminderTime.Minutes, 0);

                    var notificationId = this._notificationManager.SendNotification(AppResources.AppTitle,
                        AppResources.MorningReminderMessage, firstReminder, true);

                    // -1 marks a failed schedule: the flag is turned off and the method returns at
                    // once, skipping the afternoon block and the navigation back.
                    if (notificationId == -1)
                    {
                        AppPreferences.IsMorningReminderSet = false;
                        return;
                    }

                    notificationIds.Add(notificationId);
                    // The time is stored only after a successful schedule, so later comparisons
                    // use the time actually scheduled.
                    AppPreferences.MorningReminderTime = this.MorningReminderTime.Ticks;
                    AppPreferences.ScheduledMorningReminders = notificationIds;
                }
            }

            if (AppPreferences.IsAfternoonReminderSet != this.IsAfternoonReminderSet ||
                this.AfternoonReminderTime.Ticks != AppPreferences.AfternoonReminderTime)
            {
                AppPreferences.IsAfternoonReminderSet = this.IsAfternoonReminderSet;
                this._notificationManager.CancelAllNotifications(AppPreferences.ScheduledAfternoonReminders);
                AppPreferences.ScheduledAfternoonReminders = new List<int>();
                if (this.IsAfternoonReminderSet)
                {
                    var notificationIds = AppPreferences.ScheduledAfternoonReminders;
                    now = DateTime.Now;
                    if (this.AfternoonReminderTime < now.TimeOfDay)
                        now = now.AddDays(1);

                    DateTime secondReminder = new DateTime(now.Year, now.Month, now.Day,
                        this.AfternoonReminderTime.Hours, this.AfternoonReminderTime.Minutes, 0);

                    var notificationId = this._notificationManager.SendNotification(AppResources.AppTitle,
                        AppResources.AfternoonReminderMessage, secondReminder, true);

                    // Same failure handling as the morning block; morning changes already saved
                    // are kept and the page stays open.
                    if (notificationId == -1)
                    {
                        AppPreferences.IsAfternoonReminderSet = false;
                        return;
                    }

                    notificationIds.Add(notificationId);
                    AppPreferences.AfternoonReminderTime = this.AfternoonReminderTime.Ticks;
                    AppPreferences.ScheduledAfternoonReminders = notificationIds;
                }
            }

            // Reached only when no scheduling call returned -1.
            NavigationService.NavigateBack();
        }
    }
}
