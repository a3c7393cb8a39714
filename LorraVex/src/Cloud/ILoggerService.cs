/*
 * Logger queries against a cloud, each taking credentials and returning a CloudResult.
 * GetLoggerLabels also takes an account name and the time of the previous call.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LorraVex.Cloud
{
    public interface ILoggerService
    {
        Task<CloudResult> FilterLoggers(Dictionary<string, Object> keyValuePairs, string username, string password);
        Task<CloudResult> GetLoggerLabels(string accountName, DateTime timeOfLastCall, string userName, string password);
    }
}
