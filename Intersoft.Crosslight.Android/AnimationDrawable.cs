/*
 * Cross-fades between two drawables and runs a callback once the fade ends. It does this by
 * pairing the TransitionDrawable animation with a CountDownTimer of the same length, whose finish
 * handler runs the stored callback. Starting a transition replaces the callback and the timer.
 * Cancelling stops the timer and jumps the drawable to its current state, so the callback does not
 * run. The nested timer releases its callback reference when disposed.
 */
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.OS;
using Android.Content.Res;
using System.Linq;
using System;

namespace Intersoft.Crosslight.Android
{
	public class AnimationDrawable : TransitionDrawable
	{
		#region Fields

		Drawable after;
		Drawable before;
		Action onTransitionFinished;
		CountDownTimerEx timer;

		#endregion

		#region Constructors

		public AnimationDrawable(Drawable before, Drawable after) :
			base(new [] { before, after })
		{
			Before = before;
			After = after;
			CrossFadeEnabled = true;
		}

		public AnimationDrawable(Drawable[] drawables) :
			base(drawables)
		{
			// With more than two layers, only the first and last are exposed as Before and After;
			// the middle layers still belong to the base drawable.
			Before = drawables.First();
			After = drawables.Last();
			CrossFadeEnabled = true;
		}

        protected AnimationDrawable(IntPtr javaReference, JniHandleOwnership transfer) :
            base(javaReference, transfer)
		{
		}

		#endregion

		#region Properties

		public Drawable After
		{
			get { return after; }
			set { after = value; }
		}

		public Drawable Before
		{
			get { return before; }
			set { before = value; }
		}

		public Action OnTransitionFinished
		{
			get { return onTransitionFinished; }
			set { onTransitionFinished = value; }
		}

		CountDownTimerEx Timer
		{
			get { return timer; }
            set { timer = value; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// The timer is disposed but not cancelled here; the cancel happens only in StartTransition
		/// and Cancel.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
            if (Timer != null)
                Timer.Dispose();

			base.Dispose(disposing);
		}

		/// <summary>
		/// The callback is cleared after it runs, so one StartTransition fires its callback at most
		/// once.
		/// </summary>
		void OnTimerFinished()
		{
			if (OnTransitionFinished != null)
				OnTransitionFinished();

			OnTransitionFinished = null;
		}

		public void StartTransition(int duration, Action onTransitionFinished = null)
		{
			// This overwrites any callback still pending from an earlier transition, so that
			// callback never runs.
			OnTransitionFinished = onTransitionFinished;

			// A new timer replaces the field on every call; any earlier timer is cancelled and
			// disposed first.
			if (Timer != null)
			{
				Timer.Cancel();
				Timer.Dispose();
			}
			// The timer length equals the fade duration, e.g. 300 ms for both, so the callback
			// lines up with the end of the visual transition.
			Timer = new CountDownTimerEx(duration, OnTimerFinished);
			Timer.Start();

            base.StartTransition(duration);
		}

        /// <summary>
        /// After Cancel the callback stays assigned but no timer finishes to invoke it, until the
        /// next StartTransition replaces it.
        /// </summary>
        public void Cancel()
        {
            if (Timer != null)
                Timer.Cancel();

            JumpToCurrentState();
        }

		#endregion

		class CountDownTimerEx : CountDownTimer
		{
			Action onTimerFinished;

			/// <summary>
			/// Passing the duration as the tick interval too keeps ticks to a minimum; OnTick does
			/// nothing anyway.
			/// </summary>
			public CountDownTimerEx(long durationMillis, Action onTimerFinished) :
				base(durationMillis, durationMillis)
			{
				OnTimerFinished = onTimerFinished;
			}

            protected CountDownTimerEx(IntPtr javaReference, JniHandleOwnership transfer) :
				base(javaReference, transfer)
			{
			}

			#region Properties

			Action OnTimerFinished
			{
				get { return onTimerFinished; }
				set { onTimerFinished = value; }
			}

			#endregion

			#region Methods

			/// <summary>
			/// Dropping the delegate before base disposal means a late OnFinish finds null and does
			/// nothing.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				OnTimerFinished = null;

				base.Dispose(disposing);
			}

			public override void OnFinish()
			{
                if (OnTimerFinished != null)
                    OnTimerFinished();
			}

			public override void OnTick(long millisUntilFinished)
			{
			}

			#endregion
		}
	}
}
