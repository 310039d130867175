// Stand-in for the sign-in service: nobody is signed in unless UserId is set.
using System;

namespace SignIn
{
    public static class SignInService
    {
        /// <summary>
        /// The signed-in user's id; null while nobody is signed in.
        /// </summary>
        public static string UserId;

        /// <summary>
        /// Signs the user in again; answers whether a user is signed in.
        /// </summary>
        public static void SignIn(Action<bool> onResult)
        {
            onResult(UserId != null);
        }
    }
}
