/*
 * Maps an account row in ZACCOUNT and declares how SQLiteNetExtensions links it to users, roles,
 * configuration profiles and trip information fields. Users are reached through the AccountUser
 * join table. The other lists are filled from child rows whose foreign key points back at this
 * account's Id. The Column strings, not the property names, fix the schema: renaming a property is
 * harmless, but editing a Column string detaches the property from existing data.
 */
namespace InTempX.Models.DatabaseEntities
{
    using System.Collections.Generic;
    using SQLite;
    using SQLiteNetExtensions.Attributes;

    [Table("ZACCOUNT")]
    public class Account : BaseEntity
    {
        [Column("ZACCOUNTID")]
        public long AccountId { get; set; }

        [Column("ZISACTIVE")]
        public bool IsActive { get; set; }

        /// <summary>
        /// Stored as a number in the ZLOGGERPASSKEYROOT column, whereas DeviceInfo and Gateway keep
        /// their passkeys as strings.
        /// </summary>
        [Column("ZLOGGERPASSKEYROOT")]
        public long Passkey { get; set; }

        [Column("ZLASTUPDATED")]
        public long LastUpdated { get; set; }

        [Column("ZACCOUNTNAME")]
        public string Name { get; set; }

        [Column("ZLILLYCIQEMAILADDRESS")]
        public string LillyciqEmailAddress { get; set; }

        // Relations
        [ManyToMany(typeof(AccountUser), CascadeOperations = CascadeOperation.CascadeRead | CascadeOperation.CascadeInsert)]
        public List<User> AccountUsers { get; set; }

        /// <summary>
        /// Starts as an empty list, so roles can be added before an insert with children.
        /// AccountUsers above has no initialiser and stays null until a read with children fills
        /// it.
        /// </summary>
        [OneToMany(CascadeOperations = CascadeOperation.CascadeRead | CascadeOperation.CascadeInsert)]
        public List<AccountRole> Roles { get; set; } = new List<AccountRole>();

        [OneToMany(CascadeOperations = CascadeOperation.CascadeRead | CascadeOperation.CascadeInsert)]
        public List<DeviceConfigurationProfile> LoggerConfigurationProfiles { get; set; } =
            new List<DeviceConfigurationProfile>();

        [OneToMany(CascadeOperations = CascadeOperation.CascadeRead | CascadeOperation.CascadeInsert)]
        public List<GatewayConfigurationProfile> GatewayConfigurationProfiles { get; set; } =
            new List<GatewayConfigurationProfile>();

        [OneToMany(CascadeOperations = CascadeOperation.CascadeRead | CascadeOperation.CascadeInsert)]
        public List<TripInfoFieldDefinition> TripInformation { get; set; } =
            new List<TripInfoFieldDefinition>();

        // Explicit use of manyToMany table
        [OneToMany(CascadeOperations = CascadeOperation.CascadeRead)]
        public List<AccountUser> AccountUserMapping { get; set; }= new List<AccountUser>();
    }
}
