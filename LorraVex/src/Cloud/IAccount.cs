/*
 * Signed-in cloud user with identity, token, status and credentials. Status, pass key and password
 * stay writable.
 */
namespace LorraVex.Cloud
{
    public interface IAccount
    {
        long UserId { get; }
        string Username { get; }
        CloudType CloudType { get; }
        CloudConnectionStatus Status { set; get; }
        string AuthToken { get; }
        int PassKey { set; get; }
        string Password { get; set; }
    }
}
