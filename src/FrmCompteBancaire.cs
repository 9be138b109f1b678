/*
 * A dialog that edits bank details held in one DataRow: bank name, the four parts of a French RIB,
 * an IBAN split over seven boxes, and a BIC. The constructor copies the row into the boxes unless
 * the row is detached, and every box shares one TextChanged handler that raises a change flag.
 * Validate reads that flag. With no change it returns Ignore. Otherwise it checks the bank name
 * and runs the RIB key check and the IBAN mod-97 check when those parts are filled. It then writes
 * the boxes back into the same row and returns OK. Exceptions are handed to Program.Err.SendErreur
 * instead of escaping.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace RalteNia
{
    public partial class FrmCompteBancaire : Form
    {
        /// <summary>
        /// Set by Txt_TextChanged when any of the thirteen text boxes changes, and never reset
        /// here. BtnValid_Click uses it to choose between validating and saving, or returning
        /// DialogResult.Ignore without touching the row.
        /// </summary>
        private bool ModifChp = false;
        /// <summary>
        /// The row passed to the constructor, edited in place by MAJCompteBancaire. The caller
        /// holds the same row, so after an OK result the new values are already in it.
        /// </summary>
        public DataRow DrCB;
        #region =====> Evènements form
        /// <summary>
        /// _Dr must carry the columns Banque, CodeBanque, CodeAgence, NumCompte, CleRIB, IBAN01 to
        /// IBAN07 and BIC, because both loading and saving index them by name.
        /// </summary>
        public FrmCompteBancaire(DataRow _Dr)
        {
            InitializeComponent();
            DrCB = _Dr;
            // A detached row belongs to no table yet, so there is nothing to load and the boxes
            // stay empty.
            if (DrCB.RowState == System.Data.DataRowState.Detached)
            {
                // c'est un nouvelle personne
            }
            else
                AffCompteBancaire();
        }

        /// <summary>
        /// Copies each non-null column into its box, and DBNull leaves the box empty. This mirrors
        /// MAJCompteBancaire, which turns empty boxes back into DBNull. One try covers every
        /// column, so a missing column stops loading at that point and the later boxes stay empty.
        /// </summary>
        private void AffCompteBancaire()
        {
            // affiche les information valides du salarié
            try
            {
                if (DrCB["Banque"] != System.DBNull.Value)
                    TxtBanque.Text = DrCB["Banque"].ToString();
                if (DrCB["CodeBanque"] != System.DBNull.Value)
                    TxtCBanque.Text = DrCB["CodeBanque"].ToString();
                if (DrCB["CodeAgence"] != System.DBNull.Value)
                    TxtCAgence.Text = DrCB["CodeAgence"].ToString();
                if (DrCB["NumCompte"] != System.DBNull.Value)
                    TxtNumCompte.Text = DrCB["NumCompte"].ToString();
                if (DrCB["CleRIB"] != System.DBNull.Value)
                    TxtCleRIB.Text = DrCB["CleRIB"].ToString();
                if (DrCB["IBAN01"] != System.DBNull.Value)
                    TxtIBAN01.Text = DrCB["IBAN01"].ToString();
                if (DrCB["IBAN02"] != System.DBNull.Value)
                    TxtIBAN02.Text = DrCB["IBAN02"].ToString();
                if (DrCB["IBAN03"] != System.DBNull.Value)
                    TxtIBAN03.Text = DrCB["IBAN03"].ToString();
                if (DrCB["IBAN04"] != System.DBNull.Value)
                    TxtIBAN04.Text = DrCB["IBAN04"].ToString();
                if (DrCB["IBAN05"] != System.DBNull.Value)
                    TxtIBAN05.Text = DrCB["IBAN05"].ToString();
                if (DrCB["IBAN06"] != System.DBNull.Value)
                    TxtIBAN06.Text = DrCB["IBAN06"].ToString();
                if (DrCB["IBAN07"] != System.DBNull.Value)
                    TxtIBAN07.Text = DrCB["IBAN07"].ToString();
                if (DrCB["BIC"] != System.DBNull.Value)
                    TxtBIC.Text = DrCB["BIC"].ToString();
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }

        /// <summary>
        /// Writes every box back into DrCB, storing DBNull for an empty box and the text otherwise,
        /// so clearing a box clears the column. It returns false after reporting any exception,
        /// such as a missing column or a value the column rejects. Columns written before the
        /// failure keep their new values.
        /// </summary>
        private bool MAJCompteBancaire()
        {
            try
            {
                if (TxtBanque.Text.Length > 0)
                    DrCB["Banque"] = TxtBanque.Text;
                else
                    DrCB["Banque"] = System.DBNull.Value;
                if (TxtCBanque.Text.Length > 0)
                    DrCB["CodeBanque"] = TxtCBanque.Text;
                else
                    DrCB["CodeBanque"] = System.DBNull.Value;
                if (TxtCAgence.Text.Length > 0)
                    DrCB["CodeAgence"] = TxtCAgence.Text;
                else
                    DrCB["CodeAgence"] = System.DBNull.Value;
                if (TxtNumCompte.Text.Length > 0)
                    DrCB["NumCompte"] = TxtNumCompte.Text;
                else
                    DrCB["NumCompte"] = System.DBNull.Value;
                if (TxtCleRIB.Text.Length > 0)
                    DrCB["CleRIB"] = TxtCleRIB.Text;
                else
                    DrCB["CleRIB"] = System.DBNull.Value;
                if (TxtIBAN01.Text.Length > 0)
                    DrCB["IBAN01"] = TxtIBAN01.Text;
                else
                    DrCB["IBAN01"] = System.DBNull.Value;
                if (TxtIBAN02.Text.Length > 0)
                    DrCB["IBAN02"] = TxtIBAN02.Text;
                else
                    DrCB["IBAN02"] = System.DBNull.Value;
                if (TxtIBAN03.Text.Length > 0)
                    DrCB["IBAN03"] = TxtIBAN03.Text;
                else
                    DrCB["IBAN03"] = System.DBNull.Value;
                if (TxtIBAN04.Text.Length > 0)
                    DrCB["IBAN04"] = TxtIBAN04.Text;
                else
                    DrCB["IBAN04"] = System.DBNull.Value;
                if (TxtIBAN05.Text.Length > 0)
                    DrCB["IBAN05"] = TxtIBAN05.Text;
                else
                    DrCB["IBAN05"] = System.DBNull.Value;
                if (TxtIBAN06.Text.Length > 0)
                    DrCB["IBAN06"] = TxtIBAN06.Text;
                else
                    DrCB["IBAN06"] = System.DBNull.Value;
                if (TxtIBAN07.Text.Length > 0)
                    DrCB["IBAN07"] = TxtIBAN07.Text;
                else
                    DrCB["IBAN07"] = System.DBNull.Value;
                if (TxtBIC.Text.Length > 0)
                    DrCB["BIC"] = TxtBIC.Text;
                else
                    DrCB["BIC"] = System.DBNull.Value;
                return true;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                return false;
            }
        }

        /// <summary>
        /// Checks the RIB key. The four length tests, combined with each box's MaxLength of 5, 5,
        /// 11 and 2, require exact lengths. The 21 characters of bank code, agency code and account
        /// number are turned into 21 digits, and the key in TxtCleRIB must equal 97 minus the
        /// weighted sum modulo 97. The first problem shows a message and returns false.
        /// </summary>
        private bool VerifRIB()
        {
            try
            {
                #region ====> Vérification saisie RIB
                if (TxtCBanque.Text.Length < 5)
                {
                    MessageBox.Show("Vous devez saisir le code banque");
                    return false;
                }
                if (TxtCAgence.Text.Length < 5)
                {
                    MessageBox.Show("Vous devez saisir le code agence");
                    return false;
                }
                if (TxtNumCompte.Text.Length < 11)
                {
                    MessageBox.Show("Vous devez saisir le numéro de compte");
                    return false;
                }
                if (TxtCleRIB.Text.Length < 2)
                {
                    MessageBox.Show("Vous devez saisir la clé RIB");
                    return false;
                }
                #endregion
                string SaisieRIB = "";
                string CalculRIB = "";
                int Tst = 0;
                SaisieRIB = TxtCBanque.Text + TxtCAgence.Text + TxtNumCompte.Text;
                // Each letter becomes a single digit: A and J give 1, B, K and S give 2, and so on
                // up to I, R and Z giving 9. CalculRIB therefore keeps exactly one digit per input
                // character, so the fixed substrings below line up. Example: account 0000A123456
                // becomes 00001123456. Lower case is handled even though the boxes force upper
                // case.
                foreach (char c in SaisieRIB)
                {
                    switch (c)
                    {
                        case 'A':
                        case 'J':
                        case 'a':
                        case 'j':
                            CalculRIB += "1";
                            break;
                        case 'B':
                        case 'K':
                        case 'S':
                        case 'b':
                        case 'k':
                        case 's':
                            CalculRIB += "2";
                            break;
                        case 'C':
                        case 'L':
                        case 'T':
                        case 'c':
                        case 'l':
                        case 't':
                            CalculRIB += "3";
                            break;
                        case 'D':
                        case 'M':
                        case 'U':
                        case 'd':
                        case 'm':
                        case 'u':
                            CalculRIB += "4";
                            break;
                        case 'E':
                        case 'N':
                        case 'V':
                        case 'e':
                        case 'n':
                        case 'v':
                            CalculRIB += "5";
                            break;
                        case 'F':
                        case 'O':
                        case 'W':
                        case 'f':
                        case 'o':
                        case 'w':
                            CalculRIB += "6";
                            break;
                        case 'G':
                        case 'P':
                        case 'X':
                        case 'g':
                        case 'p':
                        case 'x':
                            CalculRIB += "7";
                            break;
                        case 'H':
                        case 'Q':
                        case 'Y':
                        case 'h':
                        case 'q':
                        case 'y':
                            CalculRIB += "8";
                            break;
                        case 'I':
                        case 'R':
                        case 'Z':
                        case 'i':
                        case 'r':
                        case 'z':
                            CalculRIB += "9";
                            break;
                        default:
                            // Any character that is neither a mapped letter nor a digit, such as a
                            // space or a dash, ends the check with a message naming it.
                            if (int.TryParse(c.ToString(), out Tst))
                                CalculRIB += c.ToString();
                            else
                            {
                                MessageBox.Show("Le caractère " + c.ToString() + " n'a pas valide", "Validation du RIB", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                            break;
                    }
                }
                // Offsets 0 and 5 are the bank and agency codes, and offset 10 is the first six
                // account digits. Offset 16 is the last five account digits. Splitting the account
                // keeps every product within int: at most 89 × 99999 + 15 × 99999 + 76 × 999999 +
                // 3 × 99999 = 86,699,817.
                int VbCode = int.Parse(CalculRIB.Substring(0, 5));
                int VbAgenc = int.Parse(CalculRIB.Substring(5, 5));
                int VbCompt = int.Parse(CalculRIB.Substring(10, 6));
                int VbCRib = int.Parse(CalculRIB.Substring(16, 5));
                Tst = 89 * VbCode + 15 * VbAgenc + 76 * VbCompt + 3 * VbCRib;
                // 97 - (Tst % 97) lies between 1 and 97, so a key of 00 never matches. A
                // non-numeric key makes int.Parse throw, and the catch reports it and returns
                // false. Example: Tst = 200 gives 200 % 97 = 6, so the key must be 91.
                if (97 - (Tst % 97) == int.Parse(TxtCleRIB.Text))
                {
                    return true;
                }
                else
                {
                    MessageBox.Show("Le RIB n'est pas valide", "Vérification du RIB", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                return false;
            }
        }
        /// <summary>
        /// Applies the IBAN mod-97 check: characters are rearranged, letters become two-digit
        /// numbers, and the IBAN is valid when the resulting number modulo 97 is 1. It is only
        /// called when at least one IBAN box has text. No length is required here; only the
        /// characters and the remainder are checked.
        /// </summary>
        private bool VerifIBAN()
        {
            try
            {
                string SaisieRIB = "";
                string CalculRIB = "";
                int Tst = 0;
                decimal VbNbr;
                VbNbr = 0;
                // All boxes total at most 27 characters: six of length 4 and one of length 3.
                SaisieRIB = TxtIBAN02.Text + TxtIBAN03.Text + TxtIBAN04.Text + TxtIBAN05.Text + TxtIBAN06.Text + TxtIBAN07.Text + TxtIBAN01.Text;
                // Because TxtIBAN01 comes last, the first four characters, country code and check
                // digits, move to the end before conversion. Each letter then becomes its
                // two-digit value, A as 10 through Z as 35, and digits are kept. A first box of
                // FR76 thus ends the string as 152776. The digit string can be longer than the
                // input, up to 54 digits for 27 letters.
                foreach (char c in SaisieRIB)
                {
                    switch (c)
                    {
                        case 'A':
                        case 'a':
                            CalculRIB += "10";
                            break;
                        case 'B':
                        case 'b':
                            CalculRIB += "11";
                            break;
                        case 'C':
                        case 'c':
                            CalculRIB += "12";
                            break;
                        case 'D':
                        case 'd':
                            CalculRIB += "13";
                            break;
                        case 'E':
                        case 'e':
                            CalculRIB += "14";
                            break;
                        case 'F':
                        case 'f':
                            CalculRIB += "15";
                            break;
                        case 'G':
                        case 'g':
                            CalculRIB += "16";
                            break;
                        case 'H':
                        case 'h':
                            CalculRIB += "17";
                            break;
                        case 'I':
                        case 'i':
                            CalculRIB += "18";
                            break;
                        case 'J':
                        case 'j':
                            CalculRIB += "19";
                            break;
                        case 'K':
                        case 'k':
                            CalculRIB += "20";
                            break;
                        case 'L':
                        case 'l':
                            CalculRIB += "21";
                            break;
                        case 'M':
                        case 'm':
                            CalculRIB += "22";
                            break;
                        case 'N':
                        case 'n':
                            CalculRIB += "23";
                            break;
                        case 'O':
                        case 'o':
                            CalculRIB += "24";
                            break;
                        case 'P':
                        case 'p':
                            CalculRIB += "25";
                            break;
                        case 'Q':
                        case 'q':
                            CalculRIB += "26";
                            break;
                        case 'R':
                        case 'r':
                            CalculRIB += "27";
                            break;
                        case 'S':
                        case 's':
                            CalculRIB += "28";
                            break;
                        case 'T':
                        case 't':
                            CalculRIB += "29";
                            break;
                        case 'U':
                        case 'u':
                            CalculRIB += "30";
                            break;
                        case 'V':
                        case 'v':
                            CalculRIB += "31";
                            break;
                        case 'W':
                        case 'w':
                            CalculRIB += "32";
                            break;
                        case 'X':
                        case 'x':
                            CalculRIB += "33";
                            break;
                        case 'Y':
                        case 'y':
                            CalculRIB += "34";
                            break;
                        case 'Z':
                        case 'z':
                            CalculRIB += "35";
                            break;
                        default:
                            // As in VerifRIB, any other character, such as a space, ends the
                            // check. Tst serves only as the out target of TryParse here.
                            if (int.TryParse(c.ToString(), out Tst))
                                CalculRIB += c.ToString();
                            else
                            {
                                MessageBox.Show("Le caractère " + c.ToString() + " n'a pas valide", "Validation de l'IBAN", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                            break;
                    }
                }
                
                // The remainder is taken digit by digit, so the number never leaves decimal's range.
                foreach (char c in CalculRIB)
                    VbNbr = (VbNbr * 10 + (c - '0')) % 97;
                // VbNbr now holds the whole digit string modulo 97. Example: digits 1234 give 1,
                // then 12, then 123 % 97 = 26, then 264 % 97 = 70. Since 70 is not 1, the IBAN is
                // rejected.
                if (VbNbr == 1)
                {
                    return true;
                }
                else
                {
                    MessageBox.Show("Le RIB n'est pas valide", "Vérification du RIB", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                return false;
            }
        }
        /// <summary>
        /// Without ModifChp, returns Ignore and leaves the row unchanged. Otherwise the checks run
        /// in order: bank name, RIB, then IBAN with BIC. The first failure shows its message and
        /// returns with DialogResult unset, so a dialog opened with ShowDialog stays open.
        /// DialogResult becomes OK only when every check passes and MAJCompteBancaire succeeds.
        /// </summary>
        private void BtnValid_Click(object sender, EventArgs e)
        {
            try
            {
                if (ModifChp)
                {
                    if (TxtBanque.Text.Length == 0)
                    {
                        MessageBox.Show("Vous devez saisir la nom de la banque.");
                        return;
                    }
                    #region ====> Si le RIB est à compléter il faut qu'il soit majoritairement saisie
                    // The RIB is checked as soon as any one of its four boxes has text, and
                    // VerifRIB then demands all four at full length. With all four empty the RIB
                    // is skipped and saved as DBNull.
                    if (TxtCBanque.Text.Length > 0 || TxtCAgence.Text.Length > 0 || TxtNumCompte.Text.Length > 0 || TxtCleRIB.Text.Length > 0)
                    {
                        if (!VerifRIB())
                            return;
                    }
                    #endregion
                    #region ====> Si l'IBAN est à compléter il faut qu'il soit majoritairement saisie
                    // Same rule for the IBAN: text in any of the seven boxes triggers VerifIBAN. A
                    // BIC of at least 5 of its up to 8 characters is required only when an IBAN is
                    // entered and passes. Otherwise the BIC is saved as typed.
                    if ((TxtIBAN02.Text + TxtIBAN03.Text + TxtIBAN04.Text + TxtIBAN05.Text + TxtIBAN06.Text + TxtIBAN07.Text + TxtIBAN01.Text).Length > 0)
                    {
                        if (VerifIBAN())
                        {
                            #region ====> vérifier que le code BIC est OK
                            if (TxtBIC.Text.Length < 5)
                            {
                                MessageBox.Show("Vous devez saisir le code BIC", "Vérification de code IBAN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            #endregion
                        }
                        else
                            return;
                    }
                    #endregion
                    // Writing happens only after every check has passed, so a rejected entry
                    // leaves the row untouched. A false result returns without setting
                    // DialogResult.
                    if (!MAJCompteBancaire())
                    {
                        return;
                    }
                    DialogResult = DialogResult.OK;
                }
                else
                    DialogResult = DialogResult.Ignore;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }

        /// <summary>
        /// Shared by all thirteen boxes; it only marks the form as modified and does no validation.
        /// </summary>
        private void Txt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                ModifChp = true;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }

        /// <summary>
        /// Sets DialogResult.Cancel and closes without writing to DrCB, so the row keeps its
        /// previous values.
        /// </summary>
        private void TsBtnClose_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }
        #endregion
    }
}
