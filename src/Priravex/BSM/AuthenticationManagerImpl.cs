using System;

using Priravex.Common;
using SignIn;

namespace Priravex.BSM
{
    /// <summary>
    /// Signs in again the user signed in on this device. OnInitialized tells whether the game has
    /// to wait for it; then OnSyncSuccess or OnLoginFailed tells how it went.
    /// </summary>
    public class AuthenticationManagerImpl : Manager
    {
        public static event Action<bool> OnInitialized;
        public static event Action OnSyncSuccess;
        public static event Action OnLoginFailed;

        protected override void InitControllers()
        {
            base.InitControllers();

            bool waitForLogin = SignInService.UserId != null;
            if (OnInitialized != null)
            {
                OnInitialized(waitForLogin);
            }

            if (waitForLogin)
            {
                SignInService.SignIn(handleOnSignIn);
            }
        }

        void handleOnSignIn(bool success)
        {
            if (success)
            {
                Singleton<PlayerManagerImpl>.instance.SetUserID(SignInService.UserId);
                if (OnSyncSuccess != null)
                {
                    OnSyncSuccess();
                }
            }
            else if (OnLoginFailed != null)
            {
                OnLoginFailed();
            }
        }
    }
}
