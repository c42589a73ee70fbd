using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using PowerUser.Model.PuRegistry;
using PuCommon.Model.Logging;

namespace PowerUser.Model.Office.Theme
{
    /// <summary>
    /// Watches the Office theme (the "UI Theme" option of Office) and tells its observers each time it changes.
    /// </summary>
    public sealed class OfficeThemeWatcher : IObservable<int>
    {
        private const string UI_THEME = "UI Theme";

        private static readonly TimeSpan _pollInterval = TimeSpan.FromSeconds(2);

        private readonly List<IObserver<int>> _observers = new List<IObserver<int>>();
        private readonly PuOfficeApplicationVersion _officeVersion;
        private readonly CancellationTokenSource _cancellation = new CancellationTokenSource();

        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeThemeWatcher"/> class.
        /// </summary>
        /// <param name="officeVersion">The version of Office, whose options hold the theme.</param>
        public OfficeThemeWatcher(PuOfficeApplicationVersion officeVersion)
        {
            _officeVersion = officeVersion;
        }

        /// <inheritdoc />
        public IDisposable Subscribe(IObserver<int> observer)
        {
            lock (_observers)
            {
                _observers.Add(observer);
            }

            return new OfficeThemeSubscription(() => Unsubscribe(observer));
        }

        /// <summary>
        /// Starts watching, until no observer is left. The theme read first is not told (it is the one Office starts with).
        /// </summary>
        /// <returns>The watch.</returns>
        public Task StartThemeWatcherAsync()
        {
            CancellationToken token = _cancellation.Token;
            return Task.Run(async () =>
            {
                int? theme = ReadTheme();
                while (!token.IsCancellationRequested)
                {
                    try
                    {
                        await Task.Delay(_pollInterval, token).ConfigureAwait(false);
                    }
                    catch (TaskCanceledException)
                    {
                        return;
                    }

                    int? current = ReadTheme();
                    if (current.HasValue && current != theme)
                    {
                        theme = current;
                        Notify(current.Value);
                    }
                }
            }, token);
        }

        private int? ReadTheme()
        {
            return OfficeRegistry.GetValue(OfficeRegistry.GetCommonKeyName(_officeVersion), UI_THEME) as int?;
        }

        private void Notify(int theme)
        {
            List<IObserver<int>> observers;
            lock (_observers)
            {
                observers = new List<IObserver<int>>(_observers);
            }

            foreach (IObserver<int> observer in observers)
            {
                try
                {
                    observer.OnNext(theme);
                }
                catch (Exception exception)
                {
                    LogHelper.Error(exception);
                    observer.OnError(exception);
                }
            }
        }

        private void Unsubscribe(IObserver<int> observer)
        {
            lock (_observers)
            {
                _observers.Remove(observer);
                if (_observers.Count > 0)
                {
                    return;
                }
            }

            _cancellation.Cancel();
            observer.OnCompleted();
        }
    }
}
