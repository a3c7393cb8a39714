/*
 * Maps a ZPRODUCT row holding a product's id, description and model, plus its image as a name
 * stored as text rather than as image data.
 */
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace InTempX.Models.DatabaseEntities
{
    [Table("ZPRODUCT")]
    public class Product : BaseEntity
    {
        [Column("ZPRODUCTID")]
        public long ProductId { get; set; }

        [Column("ZPRODUCTDESCRIPTION")]
        public string Description { get; set; }

        [Column("ZPRODUCTIMAGENAME")]
        public string Image { get; set; }

        [Column("ZPRODUCTMODEL")]
        public string Model { get; set; }

    }
}
