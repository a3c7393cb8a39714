/*
 * Outcomes of cloud account calls. Values are implicit, counting up from LoggedIn as 0 in
 * declaration order, so reordering the members changes them.
 */
namespace LorraVex.Cloud
{
    public enum CloudConnectionStatus
    {
        LoggedIn, Invalid_Credentials, Forbidden,
        NetworkError, ServerError, BadRequest, WebServiceUnavailable,
        LoggedOut, Validating, Unknown, Activated, NotActivated, Locked,
        ResetPasswordRequested, VerifiedResetPasswordRequest, ActivationCodeRequested
    }
}
