// Stand-in for the Facebook sign-in plug-in (sign-in service, not rebuilt): it has no account to give,
// so every request answers as cancelled.
using System;
using System.Threading.Tasks;

namespace Plugin.FacebookClient
{
    public enum FacebookActionStatus { Canceled, Unauthorized, Completed, Error }

    public enum FacebookPermissionType { Read, Publish }

    public class FBEventArgs<T> : EventArgs
    {
        public FBEventArgs(T data, FacebookActionStatus status)
        {
            Data = data;
            Status = status;
        }

        public T Data { get; }
        public FacebookActionStatus Status { get; }
    }

    public interface IFacebookClient
    {
        event EventHandler<FBEventArgs<string>> OnUserData;
        Task RequestUserDataAsync(string[] fields, string[] permissions, FacebookPermissionType permissionType);
        void Logout();
    }

    public class FacebookClientManager : IFacebookClient
    {
        public event EventHandler<FBEventArgs<string>> OnUserData;

        public Task RequestUserDataAsync(string[] fields, string[] permissions, FacebookPermissionType permissionType)
        {
            // This answers as cancelled with no data and shows no sign-in, unlike the real
            // plug-in, which asks the user to sign in to Facebook.
            OnUserData?.Invoke(this, new FBEventArgs<string>(null, FacebookActionStatus.Canceled));
            return Task.CompletedTask;
        }

        public void Logout()
        {
        }
    }

    public static class CrossFacebookClient
    {
        public static IFacebookClient Current { get; } = new FacebookClientManager();
    }
}
