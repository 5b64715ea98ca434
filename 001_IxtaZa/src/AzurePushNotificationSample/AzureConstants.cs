/*
 * Holds the Notification Hub connection settings as compile-time constants.
 */
namespace AzurePushNotificationSample
{
    public class AzureConstants
    {
        /// <summary>
        /// Service Bus connection string naming a listen-only shared access policy.
        /// </summary>
        public const string ListenConnectionString = "Endpoint=sb://YOUR_NAMESPACE.servicebus.windows.net/;SharedAccessKeyName=DefaultListenSharedAccessSignature;SharedAccessKey=YOUR_SHARED_ACCESS_KEY";
        public const string NotificationHubName = "YOUR_NOTIFICATION_HUB_NAME";
    }
}
