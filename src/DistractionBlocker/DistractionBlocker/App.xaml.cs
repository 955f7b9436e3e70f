/*
 * Runs base WPF startup, then loads subscription state before the app continues.
 */
using DistractionBlocker.Services;
using System.Windows;

namespace DistractionBlocker;

public partial class App : Application
{
    protected override void OnStartup(StartupEventArgs e)
    {
        base.OnStartup(e);

        SubscriptionManager.Load();
    }
}
