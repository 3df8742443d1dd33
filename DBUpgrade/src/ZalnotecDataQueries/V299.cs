namespace DBUpgrade.ZalnotecDataQueries
{
    public class V299
    {
        /// <summary>
        /// Inserts one active rule variable with code '1017', marked as a tax variable, whose name
        /// and description are the same text. There is no existence check, so each run inserts
        /// another row.
        /// </summary>
        public const string query = @"INSERT INTO [KnjizenjePraviloVarijabla]
           ([SifraVarijable]
           ,[Naziv]
           ,[PoreznaVarijabla]
           ,[Opis]
           ,[Aktivan])
     VALUES
           ('1017',
          'Može se odbiti + Ne može se odbiti',
          1,
           'Može se odbiti + Ne može se odbiti',
           1
           )

                                    
";

    }
}
