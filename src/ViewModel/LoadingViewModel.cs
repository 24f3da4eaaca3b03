/*
 * Drives the loading window. A dispatcher timer cycles a localized message every 1.5 seconds, and
 * a cancellation source hands its token to the background work. Disposing stops the timer and
 * cancels that token.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Threading;
using ProSekaiEventCalculator.Helpers;

namespace ProSekaiEventCalculator.ViewModel
{
    /// <summary>
    /// Steps the loading message while the calculation runs; disposing it cancels the calculation.
    /// </summary>
    public class LoadingViewModel : INotifyPropertyChanged, IDisposable
    {
        private readonly CancellationTokenSource cancellation = new CancellationTokenSource();
        /// <summary>
        /// DispatcherTimer ticks on the UI thread, so raising PropertyChanged from Tick needs no
        /// marshalling.
        /// </summary>
        private readonly DispatcherTimer timer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(1.5) };
        /// <summary>
        /// Stays within 1 to 4: after 4 the tick computes 4 % 4 + 1 = 1.
        /// </summary>
        private int messageNumber = 1;

        public LoadingViewModel()
        {
            timer.Tick += (s, e) =>
            {
                // Steps through LoadingMessage1 to LoadingMessage4, then starts again.
                messageNumber = messageNumber % 4 + 1;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(StepMessage)));
            };
            timer.Start();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public LocalizationHelper Localization => LocalizationHelper.Instance;

        public CancellationToken Token => cancellation.Token;

        /// <summary>
        /// Looked up again on each read, so a language change shows up at the next tick.
        /// </summary>
        public string StepMessage => Localization["LoadingMessage" + messageNumber];

        public void Dispose()
        {
            timer.Stop();
            cancellation.Cancel();
        }
    }
}
