/*
 * Maps one log entry row: who logged it, from which application and module, at what level, with
 * text and machine details, mostly as length-limited non-Unicode columns.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zalnotec.Enums.Logs;

namespace Zalnotec.Models.ZalnotecData
{
    public class EventLog
    {
        [Key]
        public int ID { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime LogDateTime { get; set; }
        /// <summary>
        /// Required, and at most 11 characters fit the column.
        /// </summary>
        [Required]
        [StringLength(11)]
        [Unicode(false)]
        public string KorisnikID { get; set; }
        [Required]
        [StringLength(50)]
        [Unicode(false)]
        public string KorisnikNaziv { get; set; }
        [Required]
        [StringLength(200)]
        [Unicode(false)]
        public string SystemInfo { get; set; }
        [Required]
        [StringLength(30)]
        [Unicode(false)]
        public string LogSourceApp { get; set; }
        [Required]
        [StringLength(300)]
        [Unicode(false)]
        public string LogSourceModule { get; set; }
        /// <summary>
        /// Stored as a short; LogLevelExp reads it back as a LogEnums value.
        /// </summary>
        public short LogLevel { get; set; }
        [StringLength(1000)]
        [Unicode(false)]
        public string LogDescription { get; set; }
        /// <summary>
        /// 8000 is the widest fixed varchar length SQL Server allows short of varchar(max).
        /// </summary>
        [StringLength(8000)]
        [Unicode(false)]
        public string LogExtras { get; set; }
        [StringLength(255)]
        [Unicode(false)]
        public string MachineName { get; set; }
        [StringLength(255)]
        [Unicode(false)]
        public string MachineIpAddress { get; set; }
        [StringLength(255)]
        [Unicode(false)]
        public string MachineDomain { get; set; }
        [StringLength(255)]
        [Unicode(false)]
        public string MachineCurrentUser { get; set; }

        /// <summary>
        /// Not stored. It has no setter and is computed on every read by casting LogLevel to
        /// LogEnums, so it changes only when LogLevel does.
        /// </summary>
        [NotMapped]
        public LogEnums LogLevelExp
        {
            get
            {
                try
                {
                    return (LogEnums)LogLevel;
                }
                catch (Exception)
                {
                    return LogEnums.Information;
                }
            }
        }
    }
}
