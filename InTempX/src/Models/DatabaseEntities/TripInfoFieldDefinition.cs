/*
 * Maps a ZTRIPINFOFIELDDEFINITION row describing one trip information field of an account, with
 * its number, name, value type, required and active flags and a maximum string length. It can link
 * to a TripInfoFieldList of allowed values and lists its device families, and both relations
 * cascade on insert, read and delete.
 */
using System.Collections.Generic;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace InTempX.Models.DatabaseEntities
{
    [Table("ZTRIPINFOFIELDDEFINITION")]
    public class TripInfoFieldDefinition : BaseEntity
    {
        [Column("ZFIELDID")]
        public long FieldId { get; set; }

        [Column("ZFIELDNUM")]
        public long FieldNumber { get; set; }

        [Column("ZISACTIVE")]
        public bool IsActive { get; set; }

        [Column("ZISREQUIRED")]
        public bool IsRequired { get; set; }

        [Column("ZSTRINGVALUEMAXLENGTH")]
        public long StringFieldMaxLength { get; set; }

        [Column("ZACCOUNT")]
        [ForeignKey(typeof(Account))]
        public long AccountId { get; set; }

        /// <summary>
        /// Nullable, so a field can exist with no value list; when it is null, TripInfoFieldList
        /// has nothing to load.
        /// </summary>
        [Column("ZTRIPINFOFIELDLIST")]
        [ForeignKey(typeof(TripInfoFieldList))]
        public long? FieldListId { get; set; }

        [Column("ZWEBLASTUPDATED")]
        public long LastUpdated { get; set; }

        [Column("ZFIELDNAME")]
        public string FieldName { get; set; }

        [Column("ZVALUETYPE")]
        public string ValueType { get; set; }

        /// <summary>
        /// Has no initializer, so it stays null until relationships are read or it is assigned.
        /// </summary>
        [OneToMany(CascadeOperations = CascadeOperation.CascadeInsert | CascadeOperation.CascadeDelete | CascadeOperation.CascadeRead)]
        public List<TripInfoFieldDefinitionDeviceFamily> DeviceFamilyInfo { get; set; }

        [OneToOne(CascadeOperations = CascadeOperation.CascadeInsert | CascadeOperation.CascadeDelete | CascadeOperation.CascadeRead)]
        public TripInfoFieldList TripInfoFieldList { get; set; }
    }
}
