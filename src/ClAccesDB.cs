/*
 * Holds one SqlConnection and hands out data-access objects that all receive it. ConnectDB builds
 * and tests the connection from a server name and a database name. Each property then creates its
 * object on first read, using whatever connection is held at that moment, and returns that same
 * object on every later read. Because each object keeps the reference it was given at creation,
 * ConnectDB has to be called before any property is read. Dispose releases the shared connection,
 * after which every object handed out here points to a disposed connection.
 */
using System;
using System.Data.SqlClient;

namespace RalteNia
{
    /// <summary>
    /// Access to the database: one connection, shared by the data classes, each created on first
    /// use and then cached for this instance, as ClRetenue builds its sub-objects.
    /// </summary>
    public class ClAccesDB : IDisposable
    {
        #region variables privées
        /// <summary>
        /// This is the only connection of this instance. It is null until ConnectDB runs and is
        /// replaced by each new ConnectDB call, while objects already cached keep the connection
        /// they were given.
        /// </summary>
        private SqlConnection Connect;
        /// <summary>
        /// Cache fields, one per data class, all null until the matching property is first read.
        /// Nothing here resets them, so each keeps its object for the lifetime of this instance.
        /// </summary>
        private ClAdherent _Adherent;
        private ClAdresse _Adresse;
        private ClBeneficiaire _Beneficiaire;
        private ClCahierAdherent _CahierAdherent;
        private ClCahierPret _CahierPret;
        private ClCahierRetraite _CahierRetraite;
        private ClCompteBancaire _CompteBancaire;
        private ClCotisantSup _CotisantSup;
        private ClDocument _Document;
        private ClEcheance _Echeance;
        private ClEmail _Email;
        private ClModificationAuto _ModificationAuto;
        private ClOperation _Operation;
        private ClOperationBanque _OperationBanque;
        private ClPersonne _Personne;
        private ClPret _Pret;
        private ClRembAvoir _RembAvoir;
        private ClRetenue _Retenue;
        private ClRetraiteFCR _RetraiteFCR;
        private ClSociete _Societe;
        private ClSoldePreTraitementAnnuel _SoldePreTraitementAnnue;
        private ClTelephone _Telephone;
        private ClTypeAnalytique _TypeAnalytique;
        private ClTypeRemboursement _TypeRemboursement;
        private ClUtilisateur _Utilisateur;
        private ClVille _Ville;

        #region Propriétés
        /// <summary>
        /// The global data set, the same instance as Program.DsGlobal that the data classes fill.
        /// </summary>
        public PrevDALNORIO DsGlobal
        {
            // Nothing is stored in this class: every read goes to the static Program.DsGlobal, so
            // all instances see the same data set, and a reassignment of Program.DsGlobal shows
            // here at once.
            get { return Program.DsGlobal; }
        }

        /// <summary>
        /// Every property below follows the same pattern: test the cache field, build the object on
        /// the current Connect only when the field is null, and return the cached object.
        /// </summary>
        public ClAdherent Adherent
        {
            get
            {
                if (_Adherent == null)
                {
                    // Connect is read here, at first access, and not when ConnectDB runs. For
                    // example, reading Adherent before ConnectDB stores a ClAdherent holding a
                    // null connection, and a later ConnectDB does not reach it.
                    _Adherent = new ClAdherent(Connect);
                }
                return _Adherent;
            }
        }

        public ClAdresse Adresse
        {
            get
            {
                if (_Adresse == null)
                {
                    _Adresse = new ClAdresse(Connect);
                }
                return _Adresse;
            }
        }

        public ClBeneficiaire Beneficiaire
        {
            get
            {
                if (_Beneficiaire == null)
                {
                    _Beneficiaire = new ClBeneficiaire(Connect);
                }
                return _Beneficiaire;
            }
        }

        public ClCahierAdherent CahierAdherent
        {
            get
            {
                if (_CahierAdherent == null)
                {
                    _CahierAdherent = new ClCahierAdherent(Connect);
                }
                return _CahierAdherent;
            }
        }

        public ClCahierPret CahierPret
        {
            get
            {
                if (_CahierPret == null)
                {
                    _CahierPret = new ClCahierPret(Connect);
                }
                return _CahierPret;
            }
        }

        public ClCahierRetraite CahierRetraite
        {
            get
            {
                if (_CahierRetraite == null)
                {
                    _CahierRetraite = new ClCahierRetraite(Connect);
                }
                return _CahierRetraite;
            }
        }

        public ClCompteBancaire CompteBancaire
        {
            get
            {
                if (_CompteBancaire == null)
                {
                    _CompteBancaire = new ClCompteBancaire(Connect);
                }
                return _CompteBancaire;
            }
        }

        public ClCotisantSup CotisantSup
        {
            get
            {
                if (_CotisantSup == null)
                {
                    _CotisantSup = new ClCotisantSup(Connect);
                }
                return _CotisantSup;
            }
        }

        public ClDocument Document
        {
            get
            {
                if (_Document == null)
                {
                    _Document = new ClDocument(Connect);
                }
                return _Document;
            }
        }

        public ClEcheance Echeance
        {
            get
            {
                if (_Echeance == null)
                {
                    _Echeance = new ClEcheance(Connect);
                }
                return _Echeance;
            }
        }

        public ClEmail Email
        {
            get
            {
                if (_Email == null)
                {
                    _Email = new ClEmail(Connect);
                }
                return _Email;
            }
        }

        public ClModificationAuto ModificationAuto
        {
            get
            {
                if (_ModificationAuto == null)
                {
                    _ModificationAuto = new ClModificationAuto(Connect);
                }
                return _ModificationAuto;
            }
        }

        public ClOperation Operation
        {
            get
            {
                if (_Operation == null)
                {
                    _Operation = new ClOperation(Connect);
                }
                return _Operation;
            }
        }

        public ClOperationBanque OperationBanque
        {
            get
            {
                if (_OperationBanque == null)
                {
                    _OperationBanque = new ClOperationBanque(Connect);
                }
                return _OperationBanque;
            }
        }

        public ClPersonne Personne
        {
            get
            {
                if (_Personne == null)
                {
                    _Personne = new ClPersonne(Connect);
                }
                return _Personne;
            }
        }

        public ClPret Pret
        {
            get
            {
                if (_Pret == null)
                {
                    _Pret = new ClPret(Connect);
                }
                return _Pret;
            }
        }

        public ClRembAvoir RembAvoir
        {
            get
            {
                if (_RembAvoir == null)
                {
                    _RembAvoir = new ClRembAvoir(Connect);
                }
                return _RembAvoir;
            }
        }

        public ClRetenue Retenue
        {
            get
            {
                if (_Retenue == null)
                {
                    _Retenue = new ClRetenue(Connect);
                }
                return _Retenue;
            }
        }

        public ClRetraiteFCR RetraiteFCR
        {
            get
            {
                if (_RetraiteFCR == null)
                {
                    _RetraiteFCR = new ClRetraiteFCR(Connect);
                }
                return _RetraiteFCR;
            }
        }

        public ClSociete Societe
        {
            get
            {
                if (_Societe == null)
                {
                    _Societe = new ClSociete(Connect);
                }
                return _Societe;
            }
        }

        /// <summary>
        /// The property and the field are named SoldePreTraitementAnnue while the type is
        /// ClSoldePreTraitementAnnuel, so callers must use the property name exactly as written.
        /// </summary>
        public ClSoldePreTraitementAnnuel SoldePreTraitementAnnue
        {
            get
            {
                if (_SoldePreTraitementAnnue == null)
                {
                    _SoldePreTraitementAnnue = new ClSoldePreTraitementAnnuel(Connect);
                }
                return _SoldePreTraitementAnnue;
            }
        }

        public ClTelephone Telephone
        {
            get
            {
                if (_Telephone == null)
                {
                    _Telephone = new ClTelephone(Connect);
                }
                return _Telephone;
            }
        }

        public ClTypeAnalytique TypeAnalytique
        {
            get
            {
                if (_TypeAnalytique == null)
                {
                    _TypeAnalytique = new ClTypeAnalytique(Connect);
                }
                return _TypeAnalytique;
            }
        }

        public ClTypeRemboursement TypeRemboursement
        {
            get
            {
                if (_TypeRemboursement == null)
                {
                    _TypeRemboursement = new ClTypeRemboursement(Connect);
                }
                return _TypeRemboursement;
            }
        }

        public ClUtilisateur Utilisateur
        {
            get
            {
                if (_Utilisateur == null)
                {
                    _Utilisateur = new ClUtilisateur(Connect);
                }
                return _Utilisateur;
            }
        }

        /// <summary>
        /// This is the last cached object. Like the others, it is built on demand with the
        /// connection held at that moment and is kept until this instance goes away.
        /// </summary>
        public ClVille Ville
        {
            get
            {
                if (_Ville == null)
                {
                    _Ville = new ClVille(Connect);
                }
                return _Ville;
            }
        }
        #endregion Propriétés
        #endregion variables privées

        #region méthodes publiques
        /// <summary>
        /// Builds the connection to the database of the server and opens it once to check it.
        /// </summary>
        /// <param name="_DBName">nom de la base</param>
        /// <param name="_SrvName">nom du serveur</param>
        /// <returns>true si la connexion a échoué</returns>
        public bool ConnectDB(string _DBName, string _SrvName)
        {
            // Any exception, whether thrown by the SqlConnection constructor on a malformed string
            // or by Open, lands in the catch and becomes true. Nothing is reported there, unlike
            // the data classes, which call Program.Err.SendErreur.
            try
            {
                // The string is assembled by concatenating the two names. For example, server SRV
                // and database GEST give Data Source=SRV;Initial Catalog=GEST;Integrated
                // Security=False.
                Connect = new SqlConnection("Data Source=" + _SrvName + ";Initial Catalog=" + _DBName + ";Integrated Security=False");
                // Opening and immediately closing checks that the server answers, and the
                // connection stays closed afterwards. The data classes open it themselves: Fill
                // and Update through their adapter, and the reader methods through an explicit
                // Open.
                Connect.Open();
                Connect.Close();
                return false;
            }
            catch (Exception)
            {
                // If the constructor threw, Connect keeps its previous value. If Open threw,
                // Connect holds the new connection, which is closed.
                return true;
            }
        }

        public void Dispose()
        {
            // The null test covers an instance on which ConnectDB was never called.
            if (Connect != null) Connect.Dispose();
        }
        #endregion méthodes publiques
    }
}
