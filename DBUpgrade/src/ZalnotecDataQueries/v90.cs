/*
 * Changes the types of Status.Aplikacija_Id and Status.Naziv and adds nullable RedniBroj, which is
 * NULL for existing rows. Each conversion must succeed for every stored value.
 */
namespace DBUpgrade.ZalnotecDataQueries
{
    public class V90
    {
        public const string query = @"      
    
           ALTER TABLE Status ALTER Column Aplikacija_Id int
           ALTER TABLE Status ALTER Column Naziv varchar(200)          
           ALTER TABLE Status ADD RedniBroj int
         
        ";
    }
}
