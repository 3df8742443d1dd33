using System.Collections.Generic;
using Zalnotec.Models.ZalnotecMaster;

using Microsoft.EntityFrameworkCore.Metadata.Conventions;
using System;
using Zalnotec.Models.ZalnotecData;

namespace Zalnotec.Models.Custom.NXWizard
{
    //u ovaj object koji predstavlja tvrtku, korisnike tvrtke, zajedno sa korisnicima ubacujemo i poslovni subjekt i poslovni subjekt racun, koji će biti zasebne tablice u ZalnotecData

    public class FullTvrtka
    {
        /// <summary>
        /// Wizard payload: the company plus its users, business entity, account and bank, saved
        /// across separate tables.
        /// </summary>
        public Tvrtka tvrtka { get; set; }

        
        public List<Tvrtka_Korisnik> tvrtkaKorisniks { get; set; }

        public PoslovniSubjekt poslovniSubjekt { get; set; }

        public PoslovniSubjektRacun poslovniSubjektRacun { get; set; }

        public Banka poslovniSubjektBanka { get; set; }

        public bool isNaplacenaRealizacija { get; set; }

        /// <summary>
        /// Used only when isNaplacenaRealizacija is true; otherwise it keeps default(DateTime).
        /// </summary>
        public DateTime NaplacenaRealizacijaStartDate { get; set; }

        public bool isUvozKatalogaSkipped { get; set; }

        public KontniPlanVrste KontniPlanSelected { get; set; }

        public bool isUvozDrzavaChecked { get; set; }
        public bool isUvozMjestaChecked { get; set; }
        /// <summary>
        /// Chosen post office place and base cost centre, by name and number.
        /// </summary>
        public GradoviMjesta odabranoMjesto { get; set; }
        public GradoviMjesta odabranoOsnovnoMjestoTroska { get; set; }

    }

    public class GradoviMjesta
    {
        public string NazivPU { get; set; }
        public string BrojPU { get; set; }
    }


}
