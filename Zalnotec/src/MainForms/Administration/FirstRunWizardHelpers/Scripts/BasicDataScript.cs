/*
 * Builds T-SQL seed scripts as strings for a database whose name joins ZalnotecData with a tax
 * number, filling the KnjigaVrsta and Valuta tables with fixed rows. Each method only returns text
 * and runs nothing, so the caller must execute the result against a server; the methods share no
 * state and impose no call order between them.
 */
using System;
using System.Data.SqlClient;

namespace Zalnotec.MainForms.Administration.FirstRunWizardHelpers.Scripts
{
    /// <summary>
    /// Holds no fields, so both scripts can be built from any thread and in any order.
    /// </summary>
    public class BasicDataScript
    {
        /// <summary>
        /// Returns a batch that turns IDENTITY_INSERT on so the listed Ids are stored as given (1,
        /// 2, 3, 4 and 6), then turns it off again. SQL Server allows only one table per session to
        /// have it on, so leaving it on would block the same step on Valuta later in that session.
        /// Two rows, Ids 1 and 4, have PocetnaKnjiga set to 1, one with URA set and one with IRA
        /// set.
        /// </summary>
        public static string InsertDefaultKnjigaVrsta(string oib)
        {
            // Closing brackets in the tax number are doubled so that it cannot end the bracketed
            // database name early. For example, "12]3" becomes [ZalnotecData12]]3], which names
            // the database ZalnotecData12]3.
            return @"USE [ZalnotecData" + oib?.Replace("]", "]]") + @"]

            /****** Object:  Table [dbo].[KnjigaVrsta]    Script Date: 02/22/2018 11:36:31 ******/
            SET IDENTITY_INSERT [dbo].[KnjigaVrsta] ON
            INSERT [dbo].[KnjigaVrsta] ([Id], [Sifra], [Naziv], [URA], [IRA], [Aktivan], [PocetnaKnjiga]) VALUES (1, 138, N'Knjiga URA za primljena dobra i usluge', 1, 0, 1, 1)
            INSERT [dbo].[KnjigaVrsta] ([Id], [Sifra], [Naziv], [URA], [IRA], [Aktivan], [PocetnaKnjiga]) VALUES (2, 188, N'Knjiga URA za dane predujmove', 1, 0, 1, 0)
            INSERT [dbo].[KnjigaVrsta] ([Id], [Sifra], [Naziv], [URA], [IRA], [Aktivan], [PocetnaKnjiga]) VALUES (3, 3, N'Knjiga URA za uvoz robe', 1, 0, 1, 0)
            INSERT [dbo].[KnjigaVrsta] ([Id], [Sifra], [Naziv], [URA], [IRA], [Aktivan], [PocetnaKnjiga]) VALUES (4, 215, N'Knjiga IRA ', 0, 1, 1, 1)
            INSERT [dbo].[KnjigaVrsta] ([Id], [Sifra], [Naziv], [URA], [IRA], [Aktivan], [PocetnaKnjiga]) VALUES (6, 90, N'Knjiga IRA za primljene predujmove', 0, 1, 1, 0)

            SET IDENTITY_INSERT [dbo].[KnjigaVrsta] OFF";
        }

        /// <summary>
        /// Returns a batch inserting Ids 1 to 14 with IDENTITY_INSERT wrapped around them, as for
        /// KnjigaVrsta. EUR is the only row with ValutaKnjizenja set to 1, and HRK alone has an
        /// empty ZakonskaSifraValute.
        /// </summary>
        public static string InsertDefaultValutaList(string oib)
        {
            // A null tax number makes the null-conditional call yield null, which concatenation
            // treats as empty, so the script targets [ZalnotecData].
            return @"USE [ZalnotecData" + oib?.Replace("]", "]]") + @"]

            /****** Object:  Table [dbo].[Valuta]    Script Date: 02/22/2018 11:42:14 ******/
            SET IDENTITY_INSERT [dbo].[Valuta] ON
            INSERT [dbo].[Valuta] ([Id], [Naziv], [Oznaka], [ValutaKnjizenja], [Aktivan], [ZakonskaSifraValute]) VALUES (1, N'HRK', N'HRK', 0, 1, N'')
            INSERT [dbo].[Valuta] ([Id], [Naziv], [Oznaka], [ValutaKnjizenja], [Aktivan], [ZakonskaSifraValute]) VALUES (2, N'AUD', N'AUD', 0, 1, N'036')
            INSERT [dbo].[Valuta] ([Id], [Naziv], [Oznaka], [ValutaKnjizenja], [Aktivan], [ZakonskaSifraValute]) VALUES (3, N'CAD', N'CAD', 0, 1, N'124')
            INSERT [dbo].[Valuta] ([Id], [Naziv], [Oznaka], [ValutaKnjizenja], [Aktivan], [ZakonskaSifraValute]) VALUES (4, N'CZK', N'CZK', 0, 1, N'203')
            INSERT [dbo].[Valuta] ([Id], [Naziv], [Oznaka], [ValutaKnjizenja], [Aktivan], [ZakonskaSifraValute]) VALUES (5, N'DKK', N'DKK', 0, 1, N'208')
            INSERT [dbo].[Valuta] ([Id], [Naziv], [Oznaka], [ValutaKnjizenja], [Aktivan], [ZakonskaSifraValute]) VALUES (6, N'HUF', N'HUF', 0, 1, N'348')
            INSERT [dbo].[Valuta] ([Id], [Naziv], [Oznaka], [ValutaKnjizenja], [Aktivan], [ZakonskaSifraValute]) VALUES (7, N'JPY', N'JPY', 0, 1, N'392')
            INSERT [dbo].[Valuta] ([Id], [Naziv], [Oznaka], [ValutaKnjizenja], [Aktivan], [ZakonskaSifraValute]) VALUES (8, N'NOK', N'NOK', 0, 1, N'578')
            INSERT [dbo].[Valuta] ([Id], [Naziv], [Oznaka], [ValutaKnjizenja], [Aktivan], [ZakonskaSifraValute]) VALUES (9, N'SEK', N'SEK', 0, 1, N'752')
            INSERT [dbo].[Valuta] ([Id], [Naziv], [Oznaka], [ValutaKnjizenja], [Aktivan], [ZakonskaSifraValute]) VALUES (10, N'CHF', N'CHF', 0, 1, N'756')
            INSERT [dbo].[Valuta] ([Id], [Naziv], [Oznaka], [ValutaKnjizenja], [Aktivan], [ZakonskaSifraValute]) VALUES (11, N'GBP', N'GBP', 0, 1, N'826')
            INSERT [dbo].[Valuta] ([Id], [Naziv], [Oznaka], [ValutaKnjizenja], [Aktivan], [ZakonskaSifraValute]) VALUES (12, N'USD', N'USD', 0, 1, N'840')
            INSERT [dbo].[Valuta] ([Id], [Naziv], [Oznaka], [ValutaKnjizenja], [Aktivan], [ZakonskaSifraValute]) VALUES (13, N'EUR', N'EUR', 1, 1, N'978')
            INSERT [dbo].[Valuta] ([Id], [Naziv], [Oznaka], [ValutaKnjizenja], [Aktivan], [ZakonskaSifraValute]) VALUES (14, N'PLN', N'PLN', 0, 1, N'985')
            SET IDENTITY_INSERT [dbo].[Valuta] OFF";
        }
    }
}
