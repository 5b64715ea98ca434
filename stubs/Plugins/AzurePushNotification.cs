// Stand-in for the Azure push-notification plug-in (not served): keeps the tags registered with the
// hub, which a phone would receive notifications for; nothing is sent or received here.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Plugin.AzurePushNotification
{
    public class AzurePushNotificationManager
    {
        public string[] Tags { get; private set; } = new string[0];
        public bool IsRegistered { get; private set; }

        public event EventHandler<object> OnTokenRefresh;
        public event EventHandler<object> OnNotificationReceived;
        public event EventHandler<object> OnNotificationOpened;
        public event EventHandler<object> OnNotificationDeleted;

        public Task RegisterAsync(string[] tags)
        {
            Tags = tags;
            IsRegistered = true;
            return Task.CompletedTask;
        }

        public Task UnregisterAsync()
        {
            Tags = new string[0];
            IsRegistered = false;
            return Task.CompletedTask;
        }
    }

    public static class CrossAzurePushNotification
    {
        public static AzurePushNotificationManager Current { get; set; } = new AzurePushNotificationManager();
    }
}
