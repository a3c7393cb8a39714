// Replacement for the cloud service the SDK calls (not reachable here): its data, kept in a folder.
// state.json holds accounts, users, tokens, password reset requests, logger names, shipments and the
// list of uploads; uploads/ holds each uploaded file as received. Every operation reads the file and
// writes it back, so the CLI and a running server can share a folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace CloudReplacement
{
    public class CloudState
    {
        public long NextId { get; set; } = 1;
        public List<AccountRecord> Accounts { get; set; } = new List<AccountRecord>();
        public List<UserRecord> Users { get; set; } = new List<UserRecord>();
        /// <summary>Token to user id; tokens are lower-case hex, as the state file camel-cases dictionary keys.</summary>
        public Dictionary<string, long> Tokens { get; set; } = new Dictionary<string, long>();
        public List<JObject> PasswordResets { get; set; } = new List<JObject>();
        public List<JObject> Shipments { get; set; } = new List<JObject>();
        public List<UploadRecord> Uploads { get; set; } = new List<UploadRecord>();

        public long NewId() => NextId++;
    }

    /// <summary>
    /// An account (organization). ConfigProfiles, GatewayConfigProfiles and TripInfoFields are kept
    /// and handed to its users at sign-in as given when the account was made.
    /// </summary>
    public class AccountRecord
    {
        public long AccountId { get; set; }
        public string AccountName { get; set; }
        public bool AccountIsActive { get; set; } = true;
        public long Passkey { get; set; }
        public List<RoleRecord> Roles { get; set; } = new List<RoleRecord>();
        public List<MemberRecord> Members { get; set; } = new List<MemberRecord>();
        public List<LabelRecord> LoggerLabels { get; set; } = new List<LabelRecord>();
        public List<JObject> Locations { get; set; } = new List<JObject>();
        public JArray ConfigProfiles { get; set; } = new JArray();
        public JArray GatewayConfigProfiles { get; set; } = new JArray();
        public JArray TripInfoFields { get; set; } = new JArray();
    }

    public class RoleRecord
    {
        public long RoleId { get; set; }
        public string RoleName { get; set; }
        public bool RoleIsActive { get; set; } = true;
        public List<PrivilegeRecord> Privileges { get; set; } = new List<PrivilegeRecord>();
    }

    public class PrivilegeRecord
    {
        public long PrivilegeId { get; set; }
        public string PrivilegeKey { get; set; }
        public string PrivilegeDescription { get; set; }
        public bool PrivilegeIsActive { get; set; } = true;
        public bool RolePrivilegeIsActive { get; set; } = true;
    }

    /// <summary>A user's membership of an account, with the roles held in it.</summary>
    public class MemberRecord
    {
        public long UserId { get; set; }
        public bool IsActive { get; set; } = true;
        public List<long> RoleIds { get; set; } = new List<long>();
    }

    public class UserRecord
    {
        public long UserId { get; set; }
        public string EmailAddress { get; set; }
        public string Password { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public bool Activated { get; set; } = true;
        public bool NeedsPasswordChange { get; set; }
    }

    public class LabelRecord
    {
        public string SerialNumber { get; set; }
        public string DeviceName { get; set; }
        public DateTime Updated { get; set; }
    }

    public class UploadRecord
    {
        public long UploadId { get; set; }
        public long UserId { get; set; }
        public string FileName { get; set; }
        /// <summary>The file under the data folder that holds the bytes as received.</summary>
        public string StoredAs { get; set; }
        public long Size { get; set; }
        public DateTime Received { get; set; }
        public JToken Events { get; set; }
        public JToken TripInfos { get; set; }
    }

    /// <summary>A request the store refuses, with the HTTP status it answers as.</summary>
    public class CloudException : Exception
    {
        public CloudException(int status, string message) : base(message) { Status = status; }
        public int Status { get; }
    }

    public class CloudStore
    {
        public static readonly JsonSerializerSettings Json = new JsonSerializerSettings
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver(),
            Formatting = Formatting.Indented
        };

        static readonly object Gate = new object();

        public CloudStore(string dataFolder)
        {
            DataFolder = Path.GetFullPath(dataFolder);
            Directory.CreateDirectory(Path.Combine(DataFolder, "uploads"));
        }

        public string DataFolder { get; }

        string StateFile => Path.Combine(DataFolder, "state.json");

        /// <summary>Runs one operation on the state read from the folder, and writes it back when change is true.</summary>
        public T Use<T>(Func<CloudState, T> operation, bool change = true)
        {
            lock (Gate)
            {
                var state = File.Exists(StateFile)
                    ? JsonConvert.DeserializeObject<CloudState>(File.ReadAllText(StateFile), Json) ?? new CloudState()
                    : new CloudState();
                var result = operation(state);
                if (change)
                {
                    var temp = StateFile + ".tmp";
                    File.WriteAllText(temp, JsonConvert.SerializeObject(state, Json));
                    File.Move(temp, StateFile, true);
                }
                return result;
            }
        }

        public CloudState Read() => Use(s => s, false);

        #region Made by the CLI or a test

        /// <summary>Makes an account; document may carry configProfiles, gatewayConfigProfiles, tripInfoFields and locations.</summary>
        public long AddAccount(string name, long passkey, JObject document = null) => Use(s =>
        {
            if (string.IsNullOrWhiteSpace(name))
                throw new CloudException(400, "An account needs a name.");
            if (s.Accounts.Any(a => string.Equals(a.AccountName, name, StringComparison.OrdinalIgnoreCase)))
                throw new CloudException(409, $"An account named {name} exists.");
            var account = new AccountRecord { AccountId = s.NewId(), AccountName = name, Passkey = passkey };
            if (document != null)
            {
                account.ConfigProfiles = document["configProfiles"] as JArray ?? account.ConfigProfiles;
                account.GatewayConfigProfiles = document["gatewayConfigProfiles"] as JArray ?? account.GatewayConfigProfiles;
                account.TripInfoFields = document["tripInfoFields"] as JArray ?? account.TripInfoFields;
                foreach (var label in (document["locations"] as JArray ?? new JArray()).Select(l => l.ToString()))
                    account.Locations.Add(new JObject { ["locationId"] = s.NewId(), ["locationLabel"] = label });
            }
            s.Accounts.Add(account);
            return account.AccountId;
        });

        /// <summary>Adds a role to an account, granting the privileges named (keys).</summary>
        public long AddRole(long accountId, string roleName, IEnumerable<string> privileges) => Use(s =>
        {
            var account = Account(s, accountId);
            if (account.Roles.Any(r => r.RoleName == roleName))
                throw new CloudException(409, $"The account has a role {roleName}.");
            var role = new RoleRecord { RoleId = s.NewId(), RoleName = roleName };
            foreach (var key in privileges.Distinct())
            {
                // A privilege key has one id across the cloud.
                var known = s.Accounts.SelectMany(a => a.Roles).SelectMany(r => r.Privileges).FirstOrDefault(p => p.PrivilegeKey == key);
                role.Privileges.Add(new PrivilegeRecord { PrivilegeId = known?.PrivilegeId ?? s.NewId(), PrivilegeKey = key, PrivilegeDescription = key });
            }
            account.Roles.Add(role);
            return role.RoleId;
        });

        /// <summary>
        /// Adds a user to an account with the roles named; a user known by the e-mail address keeps
        /// its password and names.
        /// </summary>
        public long AddUser(long accountId, string email, string password, string firstName, string lastName, IEnumerable<string> roles, bool activated = true) => Use(s =>
        {
            var account = Account(s, accountId);
            var user = FindUser(s, email);
            if (user == null)
            {
                if (string.IsNullOrEmpty(email) || string.IsNullOrEmpty(password))
                    throw new CloudException(400, "A new user needs an e-mail address and a password.");
                user = new UserRecord { UserId = s.NewId(), EmailAddress = email, Password = password, FirstName = firstName, LastName = lastName, Activated = activated };
                s.Users.Add(user);
            }
            if (account.Members.Any(m => m.UserId == user.UserId))
                throw new CloudException(409, $"{email} is in the account already.");
            var member = new MemberRecord { UserId = user.UserId };
            foreach (var roleName in roles)
                member.RoleIds.Add((account.Roles.FirstOrDefault(r => r.RoleName == roleName)
                                    ?? throw new CloudException(404, $"The account has no role {roleName}.")).RoleId);
            account.Members.Add(member);
            return user.UserId;
        });

        /// <summary>Names a logger in an account (the name's time is now).</summary>
        public void SetLoggerName(long accountId, string serialNumber, string deviceName) => Use(s =>
        {
            var labels = Account(s, accountId).LoggerLabels;
            var label = labels.FirstOrDefault(l => l.SerialNumber == serialNumber);
            if (label == null)
                labels.Add(label = new LabelRecord { SerialNumber = serialNumber });
            label.DeviceName = deviceName;
            label.Updated = DateTime.UtcNow;
            return 0;
        });

        public long AddLocation(long accountId, string label) => Use(s =>
        {
            var id = s.NewId();
            Account(s, accountId).Locations.Add(new JObject { ["locationId"] = id, ["locationLabel"] = label });
            return id;
        });

        #endregion

        #region Asked over HTTP

        /// <summary>Signs a user in: the user, a new token and the accounts with the user's roles.</summary>
        public JObject Login(string email, string password) => Use(s =>
        {
            var user = FindUser(s, email);
            if (user == null || user.Password != password)
                throw new CloudException(401, "Wrong user name or password.");
            var token = Convert.ToHexStringLower(RandomNumberGenerator.GetBytes(24));
            s.Tokens[token] = user.UserId;
            var reply = JObject.FromObject(new { user.UserId, user.EmailAddress, user.FirstName, user.LastName, Token = token,
                                                 UserActivated = user.Activated, user.NeedsPasswordChange }, JsonSerializer.Create(Json));
            reply["accounts"] = new JArray(s.Accounts.Where(a => a.Members.Any(m => m.UserId == user.UserId)).Select(a => AccountFor(a, user)));
            return reply;
        });

        static JObject AccountFor(AccountRecord account, UserRecord user)
        {
            var member = account.Members.First(m => m.UserId == user.UserId);
            var serializer = JsonSerializer.Create(Json);
            return new JObject
            {
                ["accountId"] = account.AccountId,
                ["accountName"] = account.AccountName,
                ["accountIsActive"] = account.AccountIsActive,
                ["passkey"] = account.Passkey,
                ["userIsActive"] = member.IsActive,
                ["roles"] = new JArray(account.Roles.Where(r => member.RoleIds.Contains(r.RoleId)).Select(r => new JObject
                {
                    ["roleId"] = r.RoleId,
                    ["roleName"] = r.RoleName,
                    ["roleIsActive"] = r.RoleIsActive,
                    ["userRoleIsActive"] = true,
                    ["privileges"] = JArray.FromObject(r.Privileges, serializer)
                })),
                ["configProfiles"] = account.ConfigProfiles,
                ["gatewayConfigProfiles"] = account.GatewayConfigProfiles,
                ["tripInfoFields"] = account.TripInfoFields
            };
        }

        /// <summary>The user a call is signed in as: "Bearer token" or "Basic" credentials; null when neither holds.</summary>
        public UserRecord Caller(string authorization) => Use(s =>
        {
            if (string.IsNullOrEmpty(authorization))
                return null;
            if (authorization.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase))
                return s.Tokens.TryGetValue(authorization.Substring(7).Trim(), out var id) ? s.Users.FirstOrDefault(u => u.UserId == id) : null;
            if (!authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
                return null;
            string pair;
            try
            {
                pair = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6).Trim()));
            }
            catch (FormatException)
            {
                return null;
            }
            var colon = pair.IndexOf(':');
            var user = colon < 0 ? null : FindUser(s, pair.Substring(0, colon));
            return user != null && user.Password == pair.Substring(colon + 1) ? user : null;
        }, false);

        public string NewToken(UserRecord user) => Use(s =>
        {
            var token = Convert.ToHexStringLower(RandomNumberGenerator.GetBytes(24));
            s.Tokens[token] = user.UserId;
            return token;
        });

        /// <summary>Keeps a password reset request; local is a reminder for a user of the phone only.</summary>
        public void RequestPasswordReset(JObject request, bool local) => Use(s =>
        {
            if (!local && FindUser(s, request.Value<string>("username")) == null)
                throw new CloudException(400, "No user has this e-mail address.");
            var kept = (JObject)request.DeepClone();
            kept["id"] = s.NewId();
            kept["kind"] = local ? "local" : "reset";
            kept["requested"] = DateTime.UtcNow;
            s.PasswordResets.Add(kept);
            return 0;
        });

        /// <summary>The names of an account's loggers set after since.</summary>
        public List<JObject> LoggerLabels(UserRecord caller, string accountName, DateTime since) => Use(s =>
        {
            var account = s.Accounts.FirstOrDefault(a => string.Equals(a.AccountName, accountName, StringComparison.OrdinalIgnoreCase))
                          ?? throw new CloudException(404, $"No account is named {accountName}.");
            Member(account, caller);
            return account.LoggerLabels.Where(l => l.Updated > since)
                .Select(l => new JObject { ["serialNumber"] = l.SerialNumber, ["deviceName"] = l.DeviceName, ["updated"] = l.Updated })
                .ToList();
        }, false);

        /// <summary>Keeps an uploaded file as received (uploads/ID-NAME) and lists it.</summary>
        public UploadRecord Upload(UserRecord caller, JObject request) => Use(s =>
        {
            var fileName = Path.GetFileName(request.Value<string>("fileName") ?? string.Empty);
            var data = request.Value<string>("data");
            if (string.IsNullOrEmpty(fileName) || string.IsNullOrEmpty(data))
                throw new CloudException(400, "An upload needs a file name and data.");
            byte[] bytes;
            try
            {
                bytes = Convert.FromBase64String(data);
            }
            catch (FormatException)
            {
                throw new CloudException(400, "The data is not Base64.");
            }
            var record = new UploadRecord { UploadId = s.NewId(), UserId = caller.UserId, FileName = fileName, Size = bytes.Length,
                                            Received = DateTime.UtcNow, Events = request["events"], TripInfos = request["tripInfos"] };
            record.StoredAs = Path.Combine("uploads", record.UploadId + "-" + fileName);
            File.WriteAllBytes(Path.Combine(DataFolder, record.StoredAs), bytes);
            s.Uploads.Add(record);
            return record;
        });

        public List<JObject> Locations(UserRecord caller, long organizationId) => Use(s =>
        {
            var account = Account(s, organizationId);
            Member(account, caller);
            return account.Locations;
        }, false);

        /// <summary>
        /// Keeps a new shipment: it and each logger's configuration get an id, and a configuration
        /// just created waits for its logger (Pending). A shipment number is used once per organization.
        /// </summary>
        public JObject CreateShipment(UserRecord caller, long organizationId, JObject shipment) => Use(s =>
        {
            Member(Account(s, organizationId), caller);
            var number = shipment.Value<string>("shipmentNumber");
            if (string.IsNullOrWhiteSpace(number))
                throw new CloudException(400, "A shipment needs a number.");
            if (OfOrganization(s, organizationId).Any(x => x.Value<string>("shipmentNumber") == number))
                throw new CloudException(409, $"Shipment number {number} is already used.");
            var kept = (JObject)shipment.DeepClone();
            kept["id"] = s.NewId();
            kept["organizationId"] = organizationId;
            foreach (var config in (kept["cloudLoggerConfigs"] as JArray ?? new JArray()).OfType<JObject>())
            {
                config["id"] = s.NewId();
                if ((config.Value<string>("status") ?? "Created") == "Created")
                    config["status"] = "Pending";
            }
            s.Shipments.Add(kept);
            return kept;
        });

        /// <summary>The organization's newest shipment that matches.</summary>
        public JObject FindShipment(UserRecord caller, long organizationId, Func<JObject, bool> match) => Use(s =>
        {
            Member(Account(s, organizationId), caller);
            return OfOrganization(s, organizationId).LastOrDefault(match) ?? throw new CloudException(404, "No such shipment.");
        }, false);

        public static IEnumerable<JObject> Configs(JObject shipment) => (shipment["cloudLoggerConfigs"] as JArray ?? new JArray()).OfType<JObject>();

        #endregion

        static IEnumerable<JObject> OfOrganization(CloudState s, long organizationId) =>
            s.Shipments.Where(x => x.Value<long>("organizationId") == organizationId);

        static UserRecord FindUser(CloudState s, string email) =>
            s.Users.FirstOrDefault(u => string.Equals(u.EmailAddress, email, StringComparison.OrdinalIgnoreCase));

        static AccountRecord Account(CloudState s, long accountId) =>
            s.Accounts.FirstOrDefault(a => a.AccountId == accountId) ?? throw new CloudException(404, $"No account has the id {accountId}.");

        static void Member(AccountRecord account, UserRecord caller)
        {
            if (!account.Members.Any(m => m.UserId == caller.UserId && m.IsActive))
                throw new CloudException(403, "The user is not in this account.");
        }
    }
}
