/*
 * Plain value holder with public fields only. Init_Wetter has an empty body, so calling it changes
 * nothing and each field keeps its default until assigned.
 */
using RENMENO.SDesign.Data;

namespace RENMENO.SDesign.CalculationLib.Data
{
    public struct StructLocation
    {
        public string Stadt;

        public string Land;

        public int ID_XML;

        public double Breitengrad;

        public double Laengengrad;

        public double Laengengrad_Korrektur;

        public double Faktor;

        public int Delta_time;

        public int Nennleistungsverhaeltnis_von;

        public int Nennleistungsverhaeltnis_bis;

        public uint LandID;
        
        public void Init_Wetter()
        {
        }
    }
}
