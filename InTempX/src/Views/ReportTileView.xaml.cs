/*
 * A Frame tile whose horizontal scroll view slides a hidden options panel open or closed as the
 * user drags sideways. The pan handler records a baseline when a pan starts and moves the scroll
 * view with the finger while it runs. When the pan ends, the tile snaps open or closed based on
 * the last drag direction. ContentWidth tracks the measured and actual width. On Android, a tap
 * runs the reports view model's file-selection command with this tile's binding context.
 */
using System;
using InTempX.ViewModels;
using LightInject;
using OnsetApp.UI.Controls.Components;
using OnsetApp.UI.Utilities;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace InTempX.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ReportTileView : Frame
	{
		public static readonly BindableProperty ContentWidthProperty = BindableProperty.Create(nameof(ContentWidth), typeof(double), typeof(ReportTileView), (double)200, BindingMode.TwoWay);

		/// <summary>
		/// Re-read from optionsLayout's width on every pan update; it is the scroll offset at which
		/// the options are fully shown.
		/// </summary>
		double maxScroll;

		public double ContentWidth
		{
			get { return (double)GetValue(ContentWidthProperty); }
			set { SetValue(ContentWidthProperty, value); }
		}

		/// <summary>
		/// Set to 1 when the last update moved the scroll offset up (opening) and -1 when it moved
		/// down (closing); read on Completed.
		/// </summary>
		int _direction = 0;
		double _runningX = -1;
		double _panY = -1;
		bool _possibleScroll = false;

		public ReportTileView()
		{
			InitializeComponent();

			if(Device.RuntimePlatform == Device.Android)
			{
				var command = new OnsetApp.UI.Utilities.Command((v) =>
				{
					var vm = Bootstrapper.Container.GetInstance<ReportsPageViewModel>();
					vm.DataFileSelectedCommand.Execute(BindingContext);
				}, false, null);

				var tap = new TapGestureRecognizer()
				{
					Command = command
				};
				this.GestureRecognizers.Add(tap);
            }
        }

		protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
		{
			ContentWidth = widthConstraint;
			return base.OnMeasure(widthConstraint, heightConstraint);
		}

		protected override void OnSizeAllocated(double width, double height)
		{
			base.OnSizeAllocated(width, height);
		}

		void PanGestureRecognizer_PanUpdated(object sender, PanUpdatedEventArgs e)
		{
			maxScroll = optionsLayout.Width;

			if(e.StatusType == GestureStatus.Started)
			{
				_possibleScroll = false;

				_panY = e.TotalY;
				_runningX = scrollView.ScrollX;
				_direction = 0;
			}
			else if (e.StatusType == GestureStatus.Running)
			{                
				// Growth in vertical travel since the previous update. For example, _panY 5 and
				// TotalY 20 give 15, which is over 10, so the update counts as vertical and
				// horizontal handling is skipped.
				double difference = (Math.Abs(e.TotalY)) - (Math.Abs(_panY));

				if (difference > 10) _possibleScroll = true;
				else _possibleScroll = false;

				//Keeping track of the vertical position
				_panY = e.TotalY;

				if (_possibleScroll) return;

					double tempscroll = 0;
					if (e.TotalX < 0)
					{
						//scroll to the right
						if (scrollView.ScrollX < maxScroll)
						{
							// With TotalX -50 and maxScroll 120, the view scrolls to 50, capped at
							// 120.
							tempscroll = Math.Min((0 - e.TotalX), maxScroll);
							scrollView.ScrollToAsync(tempscroll, 0, false);

							if (_runningX < tempscroll)
								_direction = 1;
							else if (_runningX > tempscroll)
								_direction = -1;
						}
					}
					else if (e.TotalX > 0)
					{
						//scroll left
						if (scrollView.ScrollX > 0)
						{
							// Measured back from the fully open offset: TotalX 30 with maxScroll
							// 120 scrolls to 90.
							tempscroll = Math.Max(0, (maxScroll - e.TotalX));
							scrollView.ScrollToAsync(tempscroll, 0, false);

							if (_runningX < tempscroll)
								_direction = 1;
							else if (_runningX > tempscroll)
								_direction = -1;
						}
					}

					// If neither branch scrolled, tempscroll stays 0, so the baseline resets to 0.
					_runningX = tempscroll;
			}

			else if (e.StatusType == GestureStatus.Completed)
			{
				if (!_possibleScroll)
				{
					//Completed
					if (_direction == 1)
						OpenOptions();
					else if (_direction == -1)
						CloseOptions();
				}
				else
				{
					// A pan that ended as vertical closes the panel without animation unless it
					// sits within 10 of fully open.
					if (scrollView.ScrollX < maxScroll - 10)
						CloseOptions(false);
				}

				_possibleScroll = false;
				_direction = 0;
			}
		}

		void OpenOptions(bool animated = true)
		{
			scrollView.ScrollToAsync(optionsLayout.Width, 0, animated);
		}

		void CloseOptions(bool animated = true)
		{
			scrollView.ScrollToAsync(0, 0, animated);
		}

		private void Self_SizeChanged(object sender, EventArgs e)
		{
			if (ContentWidth != Width) ContentWidth = Width;
		}

		void TapGestureRecognizer_Tapped(object sender, System.EventArgs e)
		{          
			var tapev = e as TappedEventArgs;
		}

		void Button_Pressed(object sender, EventArgs e)
		{
			
		}
	}
}
