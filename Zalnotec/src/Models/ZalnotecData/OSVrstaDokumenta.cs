/*
 * EF Core entity on the one side of the link from OSDokument. Its OSDokument collection starts
 * empty and holds only the documents EF has loaded or code has added.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Models.ZalnotecData
{
    public class OSVrstaDokumenta
    {
        [Key]
        public int Id { get; set; }
        [Unicode(false)]
        [StringLength(50)]
        public string? Sifra { get; set; }
        [Unicode(false)]
        [StringLength(50)]
        public string? Naziv { get; set; }
        public bool? Aktivan { get; set; }

        /// <summary>
        /// Adding a document to this collection and saving sets that document's VrstaDokumentaId to
        /// this row's Id.
        /// </summary>
        [InverseProperty("VrstaDokumenta")]
        public virtual ICollection<OSDokument> OSDokument { get; set; } = new List<OSDokument>();
    }
}
