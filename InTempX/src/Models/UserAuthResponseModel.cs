/*
 * Groups the outcome of an authentication call: the account, an update time, the raw cloud result
 * and its parsed form.
 */
namespace InTempX.Models
{
    using System;
    using LorraVex.Cloud;
    using LorraVex.Cloud.InTemp;

    public class UserAuthResponseModel
    {
        public InTempAccount Account { get; set; }

        public DateTime UpdatedAt { get; set; }

        public CloudResult Response { get; set; }

        public AuthenticationResponseModel ParsedObject { get; set; }
    }
}
