using System;
using System.Globalization;
using System.Text;

namespace EasiTraitementChaine
{
    /// <summary>
    /// Cleans a typed amount down to what decimal.Parse reads back in the current culture: digits,
    /// one decimal separator ('.' or ',' typed) and a leading minus sign. With a number of decimals
    /// of 0 or more, the amount is also written with exactly that many decimals; with -1 it is
    /// only cleaned.
    /// </summary>
    public class ClExtraitNumeric : IDisposable
    {
        private bool _Retraitement;
        private string _TextRetraite;

        public ClExtraitNumeric(string _Text, int _NbDecimales)
        {
            string Separateur = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
            StringBuilder Sb = new StringBuilder();
            bool bSeparateur = false;
            foreach (char C in _Text ?? "")
            {
                if (char.IsDigit(C)) Sb.Append(C);
                else if ((C == '.' || C == ',') && !bSeparateur)
                {
                    Sb.Append(Separateur);
                    bSeparateur = true;
                }
                else if (C == '-' && Sb.Length == 0) Sb.Append(C);
            }
            _TextRetraite = Sb.ToString();
            if (_NbDecimales >= 0) _TextRetraite = StringFormat(_TextRetraite, _NbDecimales);
            _Retraitement = _TextRetraite != _Text;
        }

        /// <summary>true when the text had to be changed</summary>
        public bool Retraitement
        {
            get { return _Retraitement; }
        }

        public string TextRetraite
        {
            get { return _TextRetraite; }
        }

        /// <summary>
        /// The amount written with the given number of decimals; an empty or unreadable amount is 0.
        /// </summary>
        public string StringFormat(string _Valeur, int _NbDecimales)
        {
            decimal Valeur;
            if (!decimal.TryParse(_Valeur, NumberStyles.Number, CultureInfo.CurrentCulture, out Valeur)) Valeur = 0;
            return Valeur.ToString("F" + _NbDecimales, CultureInfo.CurrentCulture);
        }

        public void Dispose()
        { }
    }
}

namespace NorvavanTraitementChaine
{
    /// <summary>
    /// The same amount cleaning under the library's later name.
    /// </summary>
    public class ClExtraitNumeric : EasiTraitementChaine.ClExtraitNumeric
    {
        public ClExtraitNumeric(string _Text, int _NbDecimales) : base(_Text, _NbDecimales)
        { }
    }
}
