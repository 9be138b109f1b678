/*
 * Builds a typed ADO.NET data set of 63 in-memory tables, entirely in code. The constructor wraps
 * InitClass in BeginInit and EndInit. InitClass creates one instance of each nested table class,
 * keeps it in a private field and adds it to Tables in a fixed order. Each nested class derives
 * from a shared abstract base over TypedTableBase<DataRow>: its public constructor names the table
 * and adds plain typed columns, while its internal constructor only copies settings from another
 * DataTable. Read-only properties hand back the fields, and rows stay plain DataRow objects, read
 * by column name.
 */
namespace RalteNia {
    
    
    public partial class PrevDALNORIO {
        
        /// <summary>
        /// Each table field is assigned once, in InitClass, and is otherwise only read by its
        /// property. Nothing here reassigns a field, so if a table is later removed from Tables,
        /// its field and property still point at that detached table.
        /// </summary>
        private ApplicationDataTable tableApplication;
        
        private AdresseDataTable tableAdresse;
        
        /// <summary>
        /// Holds the third table InitClass adds, so Tables[2] and the Adherent property reach the
        /// same object right after construction.
        /// </summary>
        private AdherentDataTable tableAdherent;
        
        private CompteBancaireDataTable tableCompteBancaire;
        
        private BeneficiaireDataTable tableBeneficiaire;
        
        private CodePostalDataTable tableCodePostal;
        
        private ContactDataTable tableContact;
        
        private CotisantSupDataTable tableCotisantSup;
        
        private DepartementDataTable tableDepartement;
        
        private DocumentDataTable tableDocument;
        
        private EcheanceDataTable tableEcheance;
        
        private EmailDataTable tableEmail;
        
        private EtatPretDataTable tableEtatPret;
        
        private EtatRetraiteFCRDataTable tableEtatRetraiteFCR;
        
        private MAJCotisationEnAttenteDataTable tableMAJCotisationEnAttente;
        
        private MAJCotisationPSPDataTable tableMAJCotisationPSP;
        
        /// <summary>
        /// The Operation table sits at index 16 of Tables (Application 0, Adresse 1, and so on in
        /// InitClass order). Code that walks Tables by position depends on that order staying
        /// fixed.
        /// </summary>
        private OperationDataTable tableOperation;
        
        private OperationBanqueDataTable tableOperationBanque;
        
        private PersonneDataTable tablePersonne;
        
        private VilleDataTable tableVille;
        
        private VilleGlobalDataTable tableVilleGlobal;
        
        private PretDataTable tablePret;
        
        private PretEnAttenteDataTable tablePretEnAttente;
        
        private RetraiteFCRDataTable tableRetraiteFCR;
        
        private RetraitFCREnAttenteDataTable tableRetraitFCREnAttente;
        
        private RetenueMensuelDataTable tableRetenueMensuel;
        
        private RetenueMensuelResumeDataTable tableRetenueMensuelResume;
        
        /// <summary>
        /// The Societe table lands at index 27 of Tables. Code that reaches it by name, as
        /// Tables["Societe"], does not depend on that position, but code that uses the index does.
        /// </summary>
        private SocieteDataTable tableSociete;
        
        private SituationFamilialeDataTable tableSituationFamiliale;
        
        private StatutAdherentDataTable tableStatutAdherent;
        
        private TelephoneDataTable tableTelephone;
        
        private TitreDataTable tableTitre;
        
        private TypeRetraiteFCRDataTable tableTypeRetraiteFCR;
        
        private TVADataTable tableTVA;
        
        private TypeDocumentDataTable tableTypeDocument;
        
        private TypeEcritureDataTable tableTypeEcriture;
        
        private TypeOperationDataTable tableTypeOperation;
        
        private UtilisateurDataTable tableUtilisateur;
        
        private TypeUtilisateurDataTable tableTypeUtilisateur;
        
        private TypeRemboursementDataTable tableTypeRemboursement;
        
        private ModeReglementDataTable tableModeReglement;
        
        private TypeTelephoneDataTable tableTypeTelephone;
        
        private InfoEtatDataTable tableInfoEtat;
        
        private InfoRelCptDataTable tableInfoRelCpt;
        
        private PaysDataTable tablePays;
        
        private ModifTempModeReglementPSPDataTable tableModifTempModeReglementPSP;
        
        private ModifTempModeReglementPretDataTable tableModifTempModeReglementPret;
        
        private ModifTempModeReglementRetraiteDataTable tableModifTempModeReglementRetraite;
        
        private ModifTmpMRgltPSPEnAttenteDataTable tableModifTmpMRgltPSPEnAttente;
        
        private MAJMontantRetraiteDataTable tableMAJMontantRetraite;
        
        private RetenueResumeTotalDataTable tableRetenueResumeTotal;
        
        private SoldeAdherentDetailDataTable tableSoldeAdherentDetail;
        
        private RetenueDetailDataTable tableRetenueDetail;
        
        private RetenueDataTable tableRetenue;
        
        private CahierAdherentDataTable tableCahierAdherent;
        
        private CahierRetraiteDataTable tableCahierRetraite;
        
        private CahierPretDataTable tableCahierPret;
        
        private InfoSocieteDataTable tableInfoSociete;
        
        private RemboursementAvoirDataTable tableRemboursementAvoir;
        
        private SoldeBanqueDataTable tableSoldeBanque;
        
        private SoldePreTraitementAnnuelDataTable tableSoldePreTraitementAnnuel;
        
        private SituationAdherentDataTable tableSituationAdherent;
        
        /// <summary>
        /// This is the last field, and InitClass adds its table last, at index 62. A new table
        /// field also needs its own pair of lines in InitClass, or its property returns null.
        /// </summary>
        private TypeAnalytiqueDataTable tableTypeAnalytique;
        
        /// <summary>
        /// Each new instance starts with all 63 tables and their columns but no rows. The tables
        /// are made here, not read from a schema file, so the structure is fixed by this code.
        /// </summary>
        public PrevDALNORIO() {
            // The data set is marked as initialising before any table is added, so all of
            // InitClass runs inside the BeginInit/EndInit bracket.
            this.BeginInit();
            // Must run between the two init calls. Every property returns null until InitClass has
            // assigned its field.
            this.InitClass();
            // Closes the initialisation started above. Only after this is the data set, with its
            // 63 tables, ready to take rows.
            this.EndInit();
        }
        
        /// <summary>
        /// DataSet.Clone copies structure only: tables, columns and constraints, with no rows. The
        /// result comes back typed as DataSet, so it is cast to this class before InitVars is run
        /// on it.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            // The cast only works because base.Clone produces an instance of this same runtime
            // type. If it returned a plain DataSet, the cast would throw InvalidCastException.
            PrevDALNORIO cln = ((PrevDALNORIO)(base.Clone()));
            // InitVars is called on the copy, not on this instance, so the original keeps its
            // fields untouched while the clone is prepared and returned.
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Sets the data-set-level options, then creates the 63 tables in a fixed sequence. Each
        /// table's constructor adds its own columns before Tables.Add attaches it. No relation, key
        /// or constraint is declared anywhere in this method.
        /// </summary>
        private void InitClass() {
            // DataSetName is the root element name when the data set is written to or read from
            // XML. A file written by one instance is read back by another with the same name.
            this.DataSetName = "PrevDALNORIO";
            // An empty Prefix means no XML namespace prefix is put in front of the root element
            // when the data set is written as XML.
            this.Prefix = "";
            // With EnforceConstraints true, a row change that breaks a constraint throws
            // ConstraintException at once. As InitClass declares no keys or relations, only
            // constraints added to these tables later can trigger it.
            this.EnforceConstraints = true;
            // The table is created before it is added, so its constructor has already named it
            // "Application". Tables.Add then files it under that name at index 0.
            this.tableApplication = new ApplicationDataTable();
            // Tables.Add throws DuplicateNameException if a table with the same name is already
            // present, so every table name used in InitClass has to be distinct. It throws
            // ArgumentException if the table already belongs to another data set.
            base.Tables.Add(this.tableApplication);
            this.tableAdresse = new AdresseDataTable();
            base.Tables.Add(this.tableAdresse);
            this.tableAdherent = new AdherentDataTable();
            base.Tables.Add(this.tableAdherent);
            this.tableCompteBancaire = new CompteBancaireDataTable();
            base.Tables.Add(this.tableCompteBancaire);
            this.tableBeneficiaire = new BeneficiaireDataTable();
            base.Tables.Add(this.tableBeneficiaire);
            this.tableCodePostal = new CodePostalDataTable();
            base.Tables.Add(this.tableCodePostal);
            this.tableContact = new ContactDataTable();
            base.Tables.Add(this.tableContact);
            this.tableCotisantSup = new CotisantSupDataTable();
            base.Tables.Add(this.tableCotisantSup);
            this.tableDepartement = new DepartementDataTable();
            base.Tables.Add(this.tableDepartement);
            this.tableDocument = new DocumentDataTable();
            base.Tables.Add(this.tableDocument);
            this.tableEcheance = new EcheanceDataTable();
            base.Tables.Add(this.tableEcheance);
            this.tableEmail = new EmailDataTable();
            base.Tables.Add(this.tableEmail);
            this.tableEtatPret = new EtatPretDataTable();
            base.Tables.Add(this.tableEtatPret);
            this.tableEtatRetraiteFCR = new EtatRetraiteFCRDataTable();
            base.Tables.Add(this.tableEtatRetraiteFCR);
            this.tableMAJCotisationEnAttente = new MAJCotisationEnAttenteDataTable();
            base.Tables.Add(this.tableMAJCotisationEnAttente);
            this.tableMAJCotisationPSP = new MAJCotisationPSPDataTable();
            base.Tables.Add(this.tableMAJCotisationPSP);
            // Operation, like every other table here, is created with a fresh instance rather than
            // shared. Each PrevDALNORIO therefore has its own Operation table and rows.
            this.tableOperation = new OperationDataTable();
            base.Tables.Add(this.tableOperation);
            this.tableOperationBanque = new OperationBanqueDataTable();
            base.Tables.Add(this.tableOperationBanque);
            this.tablePersonne = new PersonneDataTable();
            base.Tables.Add(this.tablePersonne);
            this.tableVille = new VilleDataTable();
            base.Tables.Add(this.tableVille);
            this.tableVilleGlobal = new VilleGlobalDataTable();
            base.Tables.Add(this.tableVilleGlobal);
            this.tablePret = new PretDataTable();
            base.Tables.Add(this.tablePret);
            this.tablePretEnAttente = new PretEnAttenteDataTable();
            base.Tables.Add(this.tablePretEnAttente);
            this.tableRetraiteFCR = new RetraiteFCRDataTable();
            base.Tables.Add(this.tableRetraiteFCR);
            this.tableRetraitFCREnAttente = new RetraitFCREnAttenteDataTable();
            base.Tables.Add(this.tableRetraitFCREnAttente);
            this.tableRetenueMensuel = new RetenueMensuelDataTable();
            base.Tables.Add(this.tableRetenueMensuel);
            this.tableRetenueMensuelResume = new RetenueMensuelResumeDataTable();
            base.Tables.Add(this.tableRetenueMensuelResume);
            // Societe is added at position 27. Lookups such as Tables["Societe"] go by its
            // TableName, which its constructor sets, not by the field name.
            this.tableSociete = new SocieteDataTable();
            base.Tables.Add(this.tableSociete);
            this.tableSituationFamiliale = new SituationFamilialeDataTable();
            base.Tables.Add(this.tableSituationFamiliale);
            this.tableStatutAdherent = new StatutAdherentDataTable();
            base.Tables.Add(this.tableStatutAdherent);
            this.tableTelephone = new TelephoneDataTable();
            base.Tables.Add(this.tableTelephone);
            this.tableTitre = new TitreDataTable();
            base.Tables.Add(this.tableTitre);
            this.tableTypeRetraiteFCR = new TypeRetraiteFCRDataTable();
            base.Tables.Add(this.tableTypeRetraiteFCR);
            this.tableTVA = new TVADataTable();
            base.Tables.Add(this.tableTVA);
            this.tableTypeDocument = new TypeDocumentDataTable();
            base.Tables.Add(this.tableTypeDocument);
            this.tableTypeEcriture = new TypeEcritureDataTable();
            base.Tables.Add(this.tableTypeEcriture);
            this.tableTypeOperation = new TypeOperationDataTable();
            base.Tables.Add(this.tableTypeOperation);
            this.tableUtilisateur = new UtilisateurDataTable();
            base.Tables.Add(this.tableUtilisateur);
            this.tableTypeUtilisateur = new TypeUtilisateurDataTable();
            base.Tables.Add(this.tableTypeUtilisateur);
            this.tableTypeRemboursement = new TypeRemboursementDataTable();
            base.Tables.Add(this.tableTypeRemboursement);
            this.tableModeReglement = new ModeReglementDataTable();
            base.Tables.Add(this.tableModeReglement);
            this.tableTypeTelephone = new TypeTelephoneDataTable();
            base.Tables.Add(this.tableTypeTelephone);
            this.tableInfoEtat = new InfoEtatDataTable();
            base.Tables.Add(this.tableInfoEtat);
            this.tableInfoRelCpt = new InfoRelCptDataTable();
            base.Tables.Add(this.tableInfoRelCpt);
            this.tablePays = new PaysDataTable();
            base.Tables.Add(this.tablePays);
            this.tableModifTempModeReglementPSP = new ModifTempModeReglementPSPDataTable();
            base.Tables.Add(this.tableModifTempModeReglementPSP);
            this.tableModifTempModeReglementPret = new ModifTempModeReglementPretDataTable();
            base.Tables.Add(this.tableModifTempModeReglementPret);
            this.tableModifTempModeReglementRetraite = new ModifTempModeReglementRetraiteDataTable();
            base.Tables.Add(this.tableModifTempModeReglementRetraite);
            this.tableModifTmpMRgltPSPEnAttente = new ModifTmpMRgltPSPEnAttenteDataTable();
            base.Tables.Add(this.tableModifTmpMRgltPSPEnAttente);
            this.tableMAJMontantRetraite = new MAJMontantRetraiteDataTable();
            base.Tables.Add(this.tableMAJMontantRetraite);
            this.tableRetenueResumeTotal = new RetenueResumeTotalDataTable();
            base.Tables.Add(this.tableRetenueResumeTotal);
            this.tableSoldeAdherentDetail = new SoldeAdherentDetailDataTable();
            base.Tables.Add(this.tableSoldeAdherentDetail);
            this.tableRetenueDetail = new RetenueDetailDataTable();
            base.Tables.Add(this.tableRetenueDetail);
            // Retenue is added after RetenueDetail. Since no relation joins them, this order does
            // not matter for constraints, only for positions in Tables.
            this.tableRetenue = new RetenueDataTable();
            base.Tables.Add(this.tableRetenue);
            this.tableCahierAdherent = new CahierAdherentDataTable();
            base.Tables.Add(this.tableCahierAdherent);
            this.tableCahierRetraite = new CahierRetraiteDataTable();
            base.Tables.Add(this.tableCahierRetraite);
            this.tableCahierPret = new CahierPretDataTable();
            base.Tables.Add(this.tableCahierPret);
            this.tableInfoSociete = new InfoSocieteDataTable();
            base.Tables.Add(this.tableInfoSociete);
            this.tableRemboursementAvoir = new RemboursementAvoirDataTable();
            base.Tables.Add(this.tableRemboursementAvoir);
            this.tableSoldeBanque = new SoldeBanqueDataTable();
            base.Tables.Add(this.tableSoldeBanque);
            this.tableSoldePreTraitementAnnuel = new SoldePreTraitementAnnuelDataTable();
            base.Tables.Add(this.tableSoldePreTraitementAnnuel);
            this.tableSituationAdherent = new SituationAdherentDataTable();
            base.Tables.Add(this.tableSituationAdherent);
            // TypeAnalytique is created and added last, so Tables.Count is 63 once InitClass
            // returns.
            this.tableTypeAnalytique = new TypeAnalytiqueDataTable();
            base.Tables.Add(this.tableTypeAnalytique);
        }
        
        /// <summary>
        /// Browsable(false) hides the table from a designer's property grid.
        /// DesignerSerializationVisibility.Content makes a designer serialise the table's contents
        /// rather than a reference to it. Every table property here carries the same pair.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ApplicationDataTable Application {
            // Returns the field as it stands, with no lazy creation. It is null only if read
            // before InitClass has run, which the constructor's order rules out.
            get {
                return this.tableApplication;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AdresseDataTable Adresse {
            get {
                return this.tableAdresse;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AdherentDataTable Adherent {
            get {
                return this.tableAdherent;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CompteBancaireDataTable CompteBancaire {
            get {
                return this.tableCompteBancaire;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BeneficiaireDataTable Beneficiaire {
            get {
                return this.tableBeneficiaire;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CodePostalDataTable CodePostal {
            get {
                return this.tableCodePostal;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ContactDataTable Contact {
            get {
                return this.tableContact;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CotisantSupDataTable CotisantSup {
            get {
                return this.tableCotisantSup;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DepartementDataTable Departement {
            get {
                return this.tableDepartement;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DocumentDataTable Document {
            get {
                return this.tableDocument;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public EcheanceDataTable Echeance {
            get {
                return this.tableEcheance;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public EmailDataTable Email {
            get {
                return this.tableEmail;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public EtatPretDataTable EtatPret {
            get {
                return this.tableEtatPret;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public EtatRetraiteFCRDataTable EtatRetraiteFCR {
            get {
                return this.tableEtatRetraiteFCR;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MAJCotisationEnAttenteDataTable MAJCotisationEnAttente {
            get {
                return this.tableMAJCotisationEnAttente;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MAJCotisationPSPDataTable MAJCotisationPSP {
            get {
                return this.tableMAJCotisationPSP;
            }
        }
        
        /// <summary>
        /// Gives typed access to the Operation table, so callers get OperationDataTable members
        /// without looking the table up by name or casting.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public OperationDataTable Operation {
            get {
                return this.tableOperation;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public OperationBanqueDataTable OperationBanque {
            get {
                return this.tableOperationBanque;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PersonneDataTable Personne {
            get {
                return this.tablePersonne;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public VilleDataTable Ville {
            get {
                return this.tableVille;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public VilleGlobalDataTable VilleGlobal {
            get {
                return this.tableVilleGlobal;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PretDataTable Pret {
            get {
                return this.tablePret;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PretEnAttenteDataTable PretEnAttente {
            get {
                return this.tablePretEnAttente;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RetraiteFCRDataTable RetraiteFCR {
            get {
                return this.tableRetraiteFCR;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RetraitFCREnAttenteDataTable RetraitFCREnAttente {
            get {
                return this.tableRetraitFCREnAttente;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RetenueMensuelDataTable RetenueMensuel {
            get {
                return this.tableRetenueMensuel;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RetenueMensuelResumeDataTable RetenueMensuelResume {
            get {
                return this.tableRetenueMensuelResume;
            }
        }
        
        /// <summary>
        /// Returns the same object as Tables["Societe"] right after construction. Replacing or
        /// removing the table in Tables does not change what this property returns.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SocieteDataTable Societe {
            get {
                return this.tableSociete;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SituationFamilialeDataTable SituationFamiliale {
            get {
                return this.tableSituationFamiliale;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public StatutAdherentDataTable StatutAdherent {
            get {
                return this.tableStatutAdherent;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TelephoneDataTable Telephone {
            get {
                return this.tableTelephone;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TitreDataTable Titre {
            get {
                return this.tableTitre;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TypeRetraiteFCRDataTable TypeRetraiteFCR {
            get {
                return this.tableTypeRetraiteFCR;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TVADataTable TVA {
            get {
                return this.tableTVA;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TypeDocumentDataTable TypeDocument {
            get {
                return this.tableTypeDocument;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TypeEcritureDataTable TypeEcriture {
            get {
                return this.tableTypeEcriture;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TypeOperationDataTable TypeOperation {
            get {
                return this.tableTypeOperation;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public UtilisateurDataTable Utilisateur {
            get {
                return this.tableUtilisateur;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TypeUtilisateurDataTable TypeUtilisateur {
            get {
                return this.tableTypeUtilisateur;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TypeRemboursementDataTable TypeRemboursement {
            get {
                return this.tableTypeRemboursement;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ModeReglementDataTable ModeReglement {
            get {
                return this.tableModeReglement;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TypeTelephoneDataTable TypeTelephone {
            get {
                return this.tableTypeTelephone;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public InfoEtatDataTable InfoEtat {
            get {
                return this.tableInfoEtat;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public InfoRelCptDataTable InfoRelCpt {
            get {
                return this.tableInfoRelCpt;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PaysDataTable Pays {
            get {
                return this.tablePays;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ModifTempModeReglementPSPDataTable ModifTempModeReglementPSP {
            get {
                return this.tableModifTempModeReglementPSP;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ModifTempModeReglementPretDataTable ModifTempModeReglementPret {
            get {
                return this.tableModifTempModeReglementPret;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ModifTempModeReglementRetraiteDataTable ModifTempModeReglementRetraite {
            get {
                return this.tableModifTempModeReglementRetraite;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ModifTmpMRgltPSPEnAttenteDataTable ModifTmpMRgltPSPEnAttente {
            get {
                return this.tableModifTmpMRgltPSPEnAttente;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MAJMontantRetraiteDataTable MAJMontantRetraite {
            get {
                return this.tableMAJMontantRetraite;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RetenueResumeTotalDataTable RetenueResumeTotal {
            get {
                return this.tableRetenueResumeTotal;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SoldeAdherentDetailDataTable SoldeAdherentDetail {
            get {
                return this.tableSoldeAdherentDetail;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RetenueDetailDataTable RetenueDetail {
            get {
                return this.tableRetenueDetail;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RetenueDataTable Retenue {
            get {
                return this.tableRetenue;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CahierAdherentDataTable CahierAdherent {
            get {
                return this.tableCahierAdherent;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CahierRetraiteDataTable CahierRetraite {
            get {
                return this.tableCahierRetraite;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CahierPretDataTable CahierPret {
            get {
                return this.tableCahierPret;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public InfoSocieteDataTable InfoSociete {
            get {
                return this.tableInfoSociete;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RemboursementAvoirDataTable RemboursementAvoir {
            get {
                return this.tableRemboursementAvoir;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SoldeBanqueDataTable SoldeBanque {
            get {
                return this.tableSoldeBanque;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SoldePreTraitementAnnuelDataTable SoldePreTraitementAnnuel {
            get {
                return this.tableSoldePreTraitementAnnuel;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SituationAdherentDataTable SituationAdherent {
            get {
                return this.tableSituationAdherent;
            }
        }
        
        /// <summary>
        /// The last property, paired with the last table InitClass adds. The set of properties
        /// matches the set of fields one for one.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TypeAnalytiqueDataTable TypeAnalytique {
            get {
                return this.tableTypeAnalytique;
            }
        }
        
        /// <summary>
        /// What every table of the data set shares: the copy of another table's settings when the
        /// schema is read, the row count and InitVars.
        /// </summary>
        public abstract class PrevDALNORIODataTable : global::System.Data.TypedTableBase<global::System.Data.DataRow> {
            
            /// <summary>
            /// Only derived tables can call this. Each public table constructor shown goes through
            /// it, then sets its own name and columns.
            /// </summary>
            protected PrevDALNORIODataTable() {
            }
            
            /// <summary>
            /// Builds a table that takes over another table's name and settings but none of its
            /// columns, rows or constraints. The source must belong to a data set, since
            /// table.DataSet is read in the next three comparisons and a null there throws
            /// NullReferenceException.
            /// </summary>
            protected PrevDALNORIODataTable(global::System.Data.DataTable table) {
                // The name is taken as is, so adding this table to a data set that already holds
                // the source under the same name and namespace raises DuplicateNameException.
                this.TableName = table.TableName;
                // CaseSensitive is copied only when the source differs from its own data set. Left
                // unset, this table keeps following the setting of whichever data set it joins.
                // Example: a source set to false inside a data set set to true pins false here.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared through ToString, which for a CultureInfo gives the culture
                // name. Source "fr-FR" in an "en-US" data set is copied; equal names are not, so
                // the table keeps inheriting its data set's locale.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                // Same rule as above for the XML namespace: it is copied only when the source
                // overrides its data set's namespace, otherwise this table takes the namespace of
                // the data set it is added to.
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix is copied unconditionally. It only affects the XML prefix written for
                // this table's elements.
                this.Prefix = table.Prefix;
                // MinimumCapacity is the number of rows storage is reserved for at the start, not
                // a limit. Copying it gives this table the same initial reservation as the source.
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Gives the row count as a property on every table class. For example, a table holding
            /// 3 rows returns 3, whether they came from a fill, a read or new rows.
            /// </summary>
            public int Count {
                get {
                    // Counts every row in the collection, including rows marked deleted but not
                    // yet accepted, since Rows keeps them until AcceptChanges removes them.
                    return this.Rows.Count;
                }
            }
            
            internal void InitVars() {
            }
        }
        
        public partial class ApplicationDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// This constructor adds no columns, so a row added to Application as built here has no
            /// fields. Any column it ends up with has to be added by the code that loads it.
            /// </summary>
            public ApplicationDataTable() {
                this.TableName = "Application";
                this.BeginInit();
                this.EndInit();
            }
            
            /// <summary>
            /// Like every internal constructor in this data set, this one only copies name and
            /// settings through the base. It adds no columns, so a table built this way differs
            /// from one built by the public constructor.
            /// </summary>
            internal ApplicationDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class AdresseDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Columns are added in name order: Actif is ordinal 0, AdLg1 is 1, and so on up to
            /// Ville at 11. Code reading fields by position depends on that order, and inserting a
            /// column shifts every later ordinal.
            /// </summary>
            public AdresseDataTable() {
                this.TableName = "Adresse";
                this.BeginInit();
                // Columns.Add with a name and type leaves AllowDBNull true and no default. A new
                // row's Actif is therefore DBNull, and (bool)row["Actif"] throws
                // InvalidCastException until a value is set.
                base.Columns.Add("Actif", typeof(bool));
                base.Columns.Add("AdLg1", typeof(string));
                base.Columns.Add("AdLg2", typeof(string));
                base.Columns.Add("CodePostal", typeof(string));
                // IdAdresse is a plain int column with AutoIncrement off, so a new row gets no
                // number from the table. It stays DBNull until code fills it, and nothing stops
                // two rows sharing a value.
                base.Columns.Add("IdAdresse", typeof(int));
                base.Columns.Add("IdCodePostal", typeof(int));
                base.Columns.Add("IdPersonne", typeof(int));
                base.Columns.Add("IdVille", typeof(int));
                base.Columns.Add("NomDep", typeof(string));
                base.Columns.Add("NomPays", typeof(string));
                base.Columns.Add("NomVille", typeof(string));
                base.Columns.Add("Ville", typeof(string));
                this.EndInit();
            }
            
            internal AdresseDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class AdherentDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Adds 24 columns. Names such as Nom, Prenom and IdPersonne also appear in other
            /// tables, but nothing declared here keeps them in step across tables.
            /// </summary>
            public AdherentDataTable() {
                this.TableName = "Adherent";
                this.BeginInit();
                base.Columns.Add("Actif", typeof(bool));
                base.Columns.Add("Adherent", typeof(string));
                base.Columns.Add("AdhRetraiteFCR", typeof(bool));
                base.Columns.Add("Affectation", typeof(string));
                base.Columns.Add("Code", typeof(string));
                // Money columns use decimal, which keeps base-ten amounts exact: 0.1m + 0.2m
                // equals 0.3m, where double would give 0.30000000000000004. Unset values are
                // DBNull, so Field<decimal?>("Contribution") returns null rather than throwing.
                base.Columns.Add("Contribution", typeof(decimal));
                base.Columns.Add("CotisationMensuelle", typeof(decimal));
                // DateTime columns keep the default DateTimeMode, UnspecifiedLocal. When the table
                // is written to XML, such values carry the machine's time-zone offset.
                base.Columns.Add("DateAdhesion", typeof(global::System.DateTime));
                base.Columns.Add("DateNaissance", typeof(global::System.DateTime));
                base.Columns.Add("Fonctionnement", typeof(decimal));
                base.Columns.Add("IdAdherent", typeof(int));
                base.Columns.Add("IdModeReglementPSP", typeof(int));
                base.Columns.Add("IdPersonne", typeof(int));
                base.Columns.Add("IdStatutAdh", typeof(int));
                base.Columns.Add("LoginWeb", typeof(string));
                base.Columns.Add("MntAvoir3112", typeof(decimal));
                base.Columns.Add("MntInteret", typeof(decimal));
                base.Columns.Add("MntTotalAvoir", typeof(decimal));
                base.Columns.Add("ModeReglementPSP", typeof(string));
                base.Columns.Add("Nom", typeof(string));
                base.Columns.Add("OldCode", typeof(string));
                base.Columns.Add("PremiereMise", typeof(decimal));
                base.Columns.Add("Prenom", typeof(string));
                base.Columns.Add("PwdWeb", typeof(string));
                this.EndInit();
            }
            
            internal AdherentDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class CompteBancaireDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// The account number is held across several string columns: CodeBanque, CodeAgence,
            /// NumCompte and CleRIB, plus seven IBAN parts IBAN01 to IBAN07. The table stores each
            /// part separately and does not join them.
            /// </summary>
            public CompteBancaireDataTable() {
                this.TableName = "CompteBancaire";
                this.BeginInit();
                base.Columns.Add("Banque", typeof(string));
                base.Columns.Add("BIC", typeof(string));
                base.Columns.Add("CleRIB", typeof(string));
                base.Columns.Add("CodeAgence", typeof(string));
                base.Columns.Add("CodeBanque", typeof(string));
                base.Columns.Add("IBAN01", typeof(string));
                base.Columns.Add("IBAN02", typeof(string));
                base.Columns.Add("IBAN03", typeof(string));
                base.Columns.Add("IBAN04", typeof(string));
                base.Columns.Add("IBAN05", typeof(string));
                base.Columns.Add("IBAN06", typeof(string));
                base.Columns.Add("IBAN07", typeof(string));
                // The column is named "IdcompteBancaire" as spelled. A name lookup such as
                // row["IdCompteBancaire"] still finds it, since DataColumnCollection falls back to
                // a case-insensitive match when no exact one exists.
                base.Columns.Add("IdcompteBancaire", typeof(int));
                base.Columns.Add("IdPersonne", typeof(int));
                base.Columns.Add("Libelle", typeof(string));
                base.Columns.Add("NumCompte", typeof(string));
                this.EndInit();
            }
            
            internal CompteBancaireDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class BeneficiaireDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Beneficiaire has a column of the same name as the table. In XML output each row
            /// becomes a Beneficiaire element that holds a Beneficiaire child element.
            /// </summary>
            public BeneficiaireDataTable() {
                this.TableName = "Beneficiaire";
                this.BeginInit();
                base.Columns.Add("Beneficiaire", typeof(string));
                base.Columns.Add("Commentaire", typeof(string));
                base.Columns.Add("IdBeneficiaire", typeof(int));
                base.Columns.Add("IdPersonne", typeof(int));
                base.Columns.Add("Nom", typeof(string));
                base.Columns.Add("Prenom", typeof(string));
                this.EndInit();
            }
            
            internal BeneficiaireDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class CodePostalDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// No columns are added, though Adresse and VilleGlobal each carry CodePostal and
            /// IdCodePostal columns of their own. Nothing declared here connects those columns to
            /// this table.
            /// </summary>
            public CodePostalDataTable() {
                this.TableName = "CodePostal";
                this.BeginInit();
                this.EndInit();
            }
            
            internal CodePostalDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class ContactDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Principal is a bool column with no default, so a new contact row is neither true nor
            /// false until set. A filter such as "Principal = true" skips such rows.
            /// </summary>
            public ContactDataTable() {
                this.TableName = "Contact";
                this.BeginInit();
                base.Columns.Add("Commentaire", typeof(string));
                base.Columns.Add("Contact", typeof(string));
                base.Columns.Add("IdContact", typeof(int));
                base.Columns.Add("IdPersonne", typeof(int));
                base.Columns.Add("Principal", typeof(bool));
                this.EndInit();
            }
            
            internal ContactDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class CotisantSupDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// IdCotisant and IdAdherent are plain ints with no key declared, so the table accepts
            /// duplicate or missing ids without complaint.
            /// </summary>
            public CotisantSupDataTable() {
                this.TableName = "CotisantSup";
                this.BeginInit();
                base.Columns.Add("Commentaire", typeof(string));
                base.Columns.Add("Cotisant", typeof(string));
                base.Columns.Add("IdAdherent", typeof(int));
                base.Columns.Add("IdCotisant", typeof(int));
                base.Columns.Add("Nom", typeof(string));
                base.Columns.Add("Prenom", typeof(string));
                this.EndInit();
            }
            
            internal CotisantSupDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class DepartementDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Built with no columns, like CodePostal: a row added to it as created here has no
            /// fields, while Ville's IdDepartement column points by value only.
            /// </summary>
            public DepartementDataTable() {
                this.TableName = "Departement";
                this.BeginInit();
                this.EndInit();
            }
            
            internal DepartementDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class DocumentDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// DateDelivrance and DateFinValid are separate DateTime columns with no check between
            /// them, so a row can hold an end date earlier than its start date.
            /// </summary>
            public DocumentDataTable() {
                this.TableName = "Document";
                this.BeginInit();
                base.Columns.Add("Chemin", typeof(string));
                base.Columns.Add("Commentaire", typeof(string));
                base.Columns.Add("DateDelivrance", typeof(global::System.DateTime));
                base.Columns.Add("DateFinValid", typeof(global::System.DateTime));
                base.Columns.Add("IdDocument", typeof(int));
                base.Columns.Add("IdPersonne", typeof(int));
                base.Columns.Add("IdTypeDocument", typeof(int));
                base.Columns.Add("TypeDocument", typeof(string));
                this.EndInit();
            }
            
            internal DocumentDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class EcheanceDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Eight columns. Numero is an int while Pret.Numero is a string, so the two same-named
            /// columns cannot be compared without a conversion.
            /// </summary>
            public EcheanceDataTable() {
                this.TableName = "Echeance";
                this.BeginInit();
                base.Columns.Add("DateEcheance", typeof(global::System.DateTime));
                base.Columns.Add("IdEcheance", typeof(int));
                base.Columns.Add("IdOperation", typeof(int));
                base.Columns.Add("IdPret", typeof(int));
                base.Columns.Add("Montant", typeof(decimal));
                base.Columns.Add("Numero", typeof(int));
                // Solde is a bool and SoldeRestantDu a decimal. Their names are close but their
                // types differ, so reading one in place of the other throws InvalidCastException.
                base.Columns.Add("Solde", typeof(bool));
                base.Columns.Add("SoldeRestantDu", typeof(decimal));
                this.EndInit();
            }
            
            internal EcheanceDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class EmailDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Actif is a bool that starts as DBNull, so a select such as "Actif = true" leaves out
            /// new rows whose flag was never set.
            /// </summary>
            public EmailDataTable() {
                this.TableName = "Email";
                this.BeginInit();
                base.Columns.Add("Actif", typeof(bool));
                base.Columns.Add("Email", typeof(string));
                base.Columns.Add("IdEmail", typeof(int));
                base.Columns.Add("IdPersonne", typeof(int));
                this.EndInit();
            }
            
            internal EmailDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class EtatPretDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// A two-column lookup shape, an int id and a Libelle, shared by EtatRetraiteFCR,
            /// SituationFamiliale, StatutAdherent and several Type tables. The constructors only
            /// repeat it; nothing ties them together.
            /// </summary>
            public EtatPretDataTable() {
                this.TableName = "EtatPret";
                this.BeginInit();
                base.Columns.Add("IdEtatPret", typeof(int));
                base.Columns.Add("Libelle", typeof(string));
                this.EndInit();
            }
            
            internal EtatPretDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class EtatRetraiteFCRDataTable : PrevDALNORIODataTable {
            
            public EtatRetraiteFCRDataTable() {
                this.TableName = "EtatRetraiteFCR";
                this.BeginInit();
                base.Columns.Add("IdEtatRetraiteFCR", typeof(int));
                base.Columns.Add("Libelle", typeof(string));
                this.EndInit();
            }
            
            internal EtatRetraiteFCRDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class MAJCotisationEnAttenteDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// OldMnt and NewMnt sit side by side as decimals. A difference such as NewMnt −
            /// OldMnt, for example 45.00 − 40.00 = 5.00, has to be computed by the reader, since no
            /// Expression column is declared.
            /// </summary>
            public MAJCotisationEnAttenteDataTable() {
                this.TableName = "MAJCotisationEnAttente";
                this.BeginInit();
                base.Columns.Add("Adherent", typeof(string));
                base.Columns.Add("Code", typeof(string));
                base.Columns.Add("NewMnt", typeof(decimal));
                base.Columns.Add("OldMnt", typeof(decimal));
                this.EndInit();
            }
            
            internal MAJCotisationEnAttenteDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class MAJCotisationPSPDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Five DateTime columns (DateActivation, DateApplication, DateDesactivation,
            /// DateEffet, DateFin) with no ordering enforced between them, and each one DBNull
            /// until set.
            /// </summary>
            public MAJCotisationPSPDataTable() {
                this.TableName = "MAJCotisationPSP";
                this.BeginInit();
                base.Columns.Add("DateActivation", typeof(global::System.DateTime));
                base.Columns.Add("DateApplication", typeof(global::System.DateTime));
                base.Columns.Add("DateDesactivation", typeof(global::System.DateTime));
                base.Columns.Add("DateEffet", typeof(global::System.DateTime));
                base.Columns.Add("DateFin", typeof(global::System.DateTime));
                base.Columns.Add("IdAdherent", typeof(int));
                base.Columns.Add("IdMAJCotPSP", typeof(int));
                base.Columns.Add("Montant", typeof(decimal));
                this.EndInit();
            }
            
            internal MAJCotisationPSPDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class OperationDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Nineteen columns. Of all of them, only Credit and Debit get a default value, and
            /// those are the only defaults set anywhere in this data set apart from the same pair
            /// in OperationBanque.
            /// </summary>
            public OperationDataTable() {
                this.TableName = "Operation";
                this.BeginInit();
                base.Columns.Add("Adherent", typeof(string));
                base.Columns.Add("Clettrage", typeof(string));
                base.Columns.Add("Code", typeof(string));
                base.Columns.Add("Commentaire", typeof(string));
                // DefaultValue 0m gives every new row a zero credit instead of DBNull. Example: a
                // row where only Debit is set to 120 has Credit 0, so Credit − Debit is −120 with
                // no DBNull check.
                base.Columns.Add("Credit", typeof(decimal)).DefaultValue = 0m;
                base.Columns.Add("DateEch", typeof(global::System.DateTime));
                base.Columns.Add("DateOp", typeof(global::System.DateTime));
                // Same zero default as Credit, so sums over either column run without DBNull
                // checks, as long as rows were added after the table was built here.
                base.Columns.Add("Debit", typeof(decimal)).DefaultValue = 0m;
                base.Columns.Add("IdAdherent", typeof(int));
                base.Columns.Add("IdCompteBanque", typeof(int));
                base.Columns.Add("IdModeReglement", typeof(int));
                base.Columns.Add("IdOperation", typeof(int));
                base.Columns.Add("IdRembAvoir", typeof(int));
                base.Columns.Add("IdTypeEcriture", typeof(int));
                base.Columns.Add("IdTypeOperation", typeof(int));
                base.Columns.Add("Libelle", typeof(string));
                // MntRetenue, unlike Credit and Debit, has no default. It stays DBNull on new
                // rows, and arithmetic on it needs a null check.
                base.Columns.Add("MntRetenue", typeof(decimal));
                base.Columns.Add("NumPiece", typeof(string));
                base.Columns.Add("TypeOperation", typeof(string));
                this.EndInit();
            }
            
            internal OperationDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class OperationBanqueDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Mirrors Operation's money columns, with Credit and Debit defaulting to 0m, but
            /// spells its letter column "CLettrage" where Operation uses "Clettrage". Name lookups
            /// match either spelling, since they fall back to a case-insensitive comparison.
            /// </summary>
            public OperationBanqueDataTable() {
                this.TableName = "OperationBanque";
                this.BeginInit();
                base.Columns.Add("CLettrage", typeof(string));
                base.Columns.Add("Commentaire", typeof(string));
                // Defaults to 0m on new rows, for the same reason as in Operation: sums over bank
                // lines need no DBNull check.
                base.Columns.Add("Credit", typeof(decimal)).DefaultValue = 0m;
                base.Columns.Add("DateEch", typeof(global::System.DateTime));
                base.Columns.Add("DateLettrage", typeof(global::System.DateTime));
                base.Columns.Add("DateOp", typeof(global::System.DateTime));
                base.Columns.Add("Debit", typeof(decimal)).DefaultValue = 0m;
                base.Columns.Add("IdCompteBancaire", typeof(int));
                base.Columns.Add("IdModeReglement", typeof(int));
                base.Columns.Add("IdOpBQ", typeof(int));
                base.Columns.Add("IdTypeAnalytique", typeof(int));
                base.Columns.Add("IdTypeEcriture", typeof(int));
                base.Columns.Add("IdTypeOperation", typeof(int));
                base.Columns.Add("Libelle", typeof(string));
                base.Columns.Add("NumPiece", typeof(string));
                this.EndInit();
            }
            
            internal OperationBanqueDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class PersonneDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Fourteen columns. Personne has a column of the same name as the table, so a
            /// reference to "Personne" in a filter or lookup names the column, not the table.
            /// </summary>
            public PersonneDataTable() {
                this.TableName = "Personne";
                this.BeginInit();
                base.Columns.Add("DateNaissance", typeof(global::System.DateTime));
                base.Columns.Add("IdPersonne", typeof(int));
                base.Columns.Add("IdSituationFam", typeof(int));
                base.Columns.Add("IdTitre", typeof(int));
                base.Columns.Add("LieuNaissance", typeof(string));
                base.Columns.Add("Nom", typeof(string));
                base.Columns.Add("NomJeuneFille", typeof(string));
                base.Columns.Add("NumSS", typeof(string));
                base.Columns.Add("Personne", typeof(string));
                // Physique is a bool with no default, also present in Titre. Nothing here checks
                // that a person's value matches the Titre row their IdTitre points at.
                base.Columns.Add("Physique", typeof(bool));
                base.Columns.Add("Prenom", typeof(string));
                base.Columns.Add("Prenom2", typeof(string));
                base.Columns.Add("Siret", typeof(string));
                base.Columns.Add("SiteWeb", typeof(string));
                this.EndInit();
            }
            
            internal PersonneDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class VilleDataTable : PrevDALNORIODataTable {
            
            public VilleDataTable() {
                this.TableName = "Ville";
                this.BeginInit();
                base.Columns.Add("IdDepartement", typeof(int));
                base.Columns.Add("IdVille", typeof(int));
                base.Columns.Add("NomVille", typeof(string));
                this.EndInit();
            }
            
            internal VilleDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class VilleGlobalDataTable : PrevDALNORIODataTable {
            
            public VilleGlobalDataTable() {
                this.TableName = "VilleGlobal";
                this.BeginInit();
                base.Columns.Add("CodePostal", typeof(string));
                base.Columns.Add("IdCodePostal", typeof(int));
                base.Columns.Add("IdDepartement", typeof(int));
                base.Columns.Add("IdPays", typeof(int));
                base.Columns.Add("IdVille", typeof(int));
                base.Columns.Add("NomDep", typeof(string));
                base.Columns.Add("NomPays", typeof(string));
                base.Columns.Add("NomVille", typeof(string));
                base.Columns.Add("Ville", typeof(string));
                this.EndInit();
            }
            
            internal VilleGlobalDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class PretDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Twenty-nine columns holding loan amounts, rates, dates and counts side by side. None
            /// is derived from the others inside the table.
            /// </summary>
            public PretDataTable() {
                this.TableName = "Pret";
                this.BeginInit();
                base.Columns.Add("DateDebEch", typeof(global::System.DateTime));
                base.Columns.Add("DateDemande", typeof(global::System.DateTime));
                base.Columns.Add("DateDernEch", typeof(global::System.DateTime));
                base.Columns.Add("DateValidation", typeof(global::System.DateTime));
                base.Columns.Add("EtatPret", typeof(string));
                base.Columns.Add("Fonctionnement", typeof(decimal));
                base.Columns.Add("FraisAssurance", typeof(decimal));
                base.Columns.Add("IdAdherent", typeof(int));
                base.Columns.Add("IdAncienPret", typeof(int));
                base.Columns.Add("IdEtatPret", typeof(int));
                base.Columns.Add("IdModeReglement", typeof(int));
                base.Columns.Add("IdOpBQ", typeof(int));
                base.Columns.Add("IdPret", typeof(int));
                base.Columns.Add("MntAssurance", typeof(decimal));
                base.Columns.Add("MntEcheance", typeof(decimal));
                base.Columns.Add("MntInteret", typeof(decimal));
                base.Columns.Add("MntInteretSup", typeof(decimal));
                base.Columns.Add("MntRachat", typeof(decimal));
                // MntResteNet, like every amount here, is a plain column with no Expression, so it
                // holds whatever value the loader gives it and does not follow changes to Montant
                // or MntRachat.
                base.Columns.Add("MntResteNet", typeof(decimal));
                base.Columns.Add("ModeReglement", typeof(string));
                base.Columns.Add("Montant", typeof(decimal));
                // NbEcheance, NbEchRestante, NbMensualite and NbMoisReport are int columns.
                // Assigning a decimal such as 12.5 converts it through the column's type, where a
                // fractional part does not survive.
                base.Columns.Add("NbEcheance", typeof(int));
                base.Columns.Add("NbEchRestante", typeof(int));
                base.Columns.Add("NbMensualite", typeof(int));
                base.Columns.Add("NbMoisReport", typeof(int));
                base.Columns.Add("NumAncienPret", typeof(string));
                base.Columns.Add("Numero", typeof(string));
                // Rates are decimals, so a rate such as 3.5 and a computed interest keep exact
                // base-ten digits. Whether a rate is stored as 3.5 or 0.035 is not fixed by the
                // table.
                base.Columns.Add("TauxInteret", typeof(decimal));
                base.Columns.Add("TauxInteretSup", typeof(decimal));
                this.EndInit();
            }
            
            internal PretDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class PretEnAttenteDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Holds denormalised text (Adherent, Code, Numero) rather than ids, so rows stand
            /// alone and are not tied to Adherent or Pret rows.
            /// </summary>
            public PretEnAttenteDataTable() {
                this.TableName = "PretEnAttente";
                this.BeginInit();
                base.Columns.Add("Adherent", typeof(string));
                base.Columns.Add("Code", typeof(string));
                base.Columns.Add("MntEcheance", typeof(decimal));
                base.Columns.Add("Numero", typeof(string));
                this.EndInit();
            }
            
            internal PretEnAttenteDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class RetraiteFCRDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Keeps both ids and their labels: IdEtatRetraiteFCR beside EtatRetraiteFCR, and
            /// IdModeReglement beside ModeReglement. Nothing keeps each pair in step when one of
            /// them changes.
            /// </summary>
            public RetraiteFCRDataTable() {
                this.TableName = "RetraiteFCR";
                this.BeginInit();
                base.Columns.Add("Cotisant", typeof(string));
                base.Columns.Add("DateApplication", typeof(global::System.DateTime));
                base.Columns.Add("DateSouscription", typeof(global::System.DateTime));
                base.Columns.Add("EtatRetraiteFCR", typeof(string));
                base.Columns.Add("IdAdherent", typeof(int));
                base.Columns.Add("IdCotisant", typeof(int));
                base.Columns.Add("IdEtatRetraiteFCR", typeof(int));
                base.Columns.Add("IdModeReglement", typeof(int));
                base.Columns.Add("IdRetraiteFCR", typeof(int));
                base.Columns.Add("IdTypeRetraiteFCR", typeof(int));
                base.Columns.Add("MntCotisation", typeof(decimal));
                base.Columns.Add("ModeReglement", typeof(string));
                base.Columns.Add("NumContrat", typeof(string));
                base.Columns.Add("TypeRetraiteFCR", typeof(string));
                this.EndInit();
            }
            
            internal RetraiteFCRDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class RetraitFCREnAttenteDataTable : PrevDALNORIODataTable {
            
            public RetraitFCREnAttenteDataTable() {
                this.TableName = "RetraitFCREnAttente";
                this.BeginInit();
                base.Columns.Add("Adherent", typeof(string));
                base.Columns.Add("Code", typeof(string));
                base.Columns.Add("MntCotisation", typeof(decimal));
                base.Columns.Add("TypeRetraiteFCR", typeof(string));
                this.EndInit();
            }
            
            internal RetraitFCREnAttenteDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class RetenueMensuelDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Six columns. The pairing of IdTypeOperation with TypeOperation text lets a row be
            /// shown without a lookup, but the two can disagree if only one is changed.
            /// </summary>
            public RetenueMensuelDataTable() {
                this.TableName = "RetenueMensuel";
                this.BeginInit();
                base.Columns.Add("Adherent", typeof(string));
                base.Columns.Add("Code", typeof(string));
                base.Columns.Add("IdAdherent", typeof(int));
                base.Columns.Add("IdTypeOperation", typeof(int));
                base.Columns.Add("Montant", typeof(decimal));
                base.Columns.Add("TypeOperation", typeof(string));
                this.EndInit();
            }
            
            internal RetenueMensuelDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class RetenueMensuelResumeDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Twenty-five columns. The amount columns are all independent decimals: MntTT is not
            /// computed from MntTTCHQ and MntTTInf by the table.
            /// </summary>
            public RetenueMensuelResumeDataTable() {
                this.TableName = "RetenueMensuelResume";
                this.BeginInit();
                base.Columns.Add("Code", typeof(string));
                base.Columns.Add("DateDebPret", typeof(global::System.DateTime));
                base.Columns.Add("DateFinPret", typeof(global::System.DateTime));
                base.Columns.Add("DateMVT", typeof(global::System.DateTime));
                base.Columns.Add("DateNaissance", typeof(global::System.DateTime));
                base.Columns.Add("IdAdherent", typeof(int));
                base.Columns.Add("IdEtatRetenue", typeof(int));
                base.Columns.Add("MntFCRCHQ", typeof(decimal));
                base.Columns.Add("MntFCRExtCHQ", typeof(decimal));
                base.Columns.Add("MntFCRExtInf", typeof(decimal));
                base.Columns.Add("MntFCRInf", typeof(decimal));
                base.Columns.Add("MntPretCHQ", typeof(decimal));
                base.Columns.Add("MntPretInf", typeof(decimal));
                base.Columns.Add("MntPSPCHQ", typeof(decimal));
                base.Columns.Add("MntPSPInf", typeof(decimal));
                base.Columns.Add("MntRecuAuto", typeof(decimal));
                base.Columns.Add("MntRecuCHQ", typeof(decimal));
                base.Columns.Add("MntRegulCHQ", typeof(decimal));
                base.Columns.Add("MntRegulPSP", typeof(decimal));
                // No Expression links MntTT to MntTTCHQ and MntTTInf. For instance, values 100, 60
                // and 30 can coexist, so any total check has to be made by the code that reads the
                // rows.
                base.Columns.Add("MntTT", typeof(decimal));
                base.Columns.Add("MntTTCHQ", typeof(decimal));
                base.Columns.Add("MntTTInf", typeof(decimal));
                base.Columns.Add("Nom", typeof(string));
                base.Columns.Add("NumPret", typeof(string));
                base.Columns.Add("Prenom", typeof(string));
                this.EndInit();
            }
            
            internal RetenueMensuelResumeDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class SocieteDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Thirty-three columns for a single settings record. The counters, prefixes, rates and
            /// mail settings all sit in one row shape.
            /// </summary>
            public SocieteDataTable() {
                this.TableName = "Societe";
                this.BeginInit();
                base.Columns.Add("CptAdherent", typeof(bool));
                base.Columns.Add("CptNumRembAv", typeof(bool));
                base.Columns.Add("CptPret", typeof(bool));
                base.Columns.Add("FraisFct", typeof(decimal));
                base.Columns.Add("FraisRembDemExc", typeof(decimal));
                base.Columns.Add("FraisRembMutation", typeof(decimal));
                base.Columns.Add("FraisRembPartielPSP1", typeof(decimal));
                base.Columns.Add("FraisRembPartielPSP2", typeof(decimal));
                base.Columns.Add("FraisRembPretAvoir", typeof(decimal));
                base.Columns.Add("IdCBCHQPret", typeof(int));
                base.Columns.Add("IdCBRetenue", typeof(int));
                base.Columns.Add("IdPersonne", typeof(int));
                base.Columns.Add("IdSociete", typeof(int));
                base.Columns.Add("LoginSMTP", typeof(string));
                // NumAdherent, NumPret and NumRembAv are plain int columns with AutoIncrement off.
                // The table never advances them by itself; a new value only appears when code
                // writes one.
                base.Columns.Add("NumAdherent", typeof(int));
                base.Columns.Add("NumPret", typeof(int));
                base.Columns.Add("NumRembAv", typeof(int));
                base.Columns.Add("PortSMTP", typeof(int));
                // The number prefixes are strings kept apart from the int counters. Building a
                // number such as prefix plus counter is left to the code that reads both.
                base.Columns.Add("PrefixNumAdherent", typeof(string));
                base.Columns.Add("PrefixNumPret", typeof(string));
                base.Columns.Add("PrefixNumRembAv", typeof(string));
                base.Columns.Add("PretFraisFct", typeof(decimal));
                base.Columns.Add("PretTaxeAss", typeof(decimal));
                base.Columns.Add("PretTxIntNormal", typeof(decimal));
                base.Columns.Add("PretTxIntSupp", typeof(decimal));
                base.Columns.Add("PSP1ErMise", typeof(decimal));
                base.Columns.Add("PSPCotisMax", typeof(decimal));
                base.Columns.Add("PSPCotisMin", typeof(decimal));
                base.Columns.Add("PSPFraisFct", typeof(decimal));
                base.Columns.Add("PSPMntContribution", typeof(decimal));
                base.Columns.Add("PSPTauxInteret", typeof(decimal));
                base.Columns.Add("PwdSMTP", typeof(string));
                base.Columns.Add("SrvSMTP", typeof(string));
                this.EndInit();
            }
            
            internal SocieteDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class SituationFamilialeDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// A two-column lookup. Personne.IdSituationFam holds the id by value only, as no
            /// relation is declared between the tables.
            /// </summary>
            public SituationFamilialeDataTable() {
                this.TableName = "SituationFamiliale";
                this.BeginInit();
                base.Columns.Add("IdSituationFam", typeof(int));
                base.Columns.Add("Libelle", typeof(string));
                this.EndInit();
            }
            
            internal SituationFamilialeDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class StatutAdherentDataTable : PrevDALNORIODataTable {
            
            public StatutAdherentDataTable() {
                this.TableName = "StatutAdherent";
                this.BeginInit();
                base.Columns.Add("IdStatutAdh", typeof(int));
                base.Columns.Add("Libelle", typeof(string));
                this.EndInit();
            }
            
            internal StatutAdherentDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class TelephoneDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Keeps IdTypeTel and the TypeTel label together, as Document does with IdTypeDocument
            /// and TypeDocument.
            /// </summary>
            public TelephoneDataTable() {
                this.TableName = "Telephone";
                this.BeginInit();
                base.Columns.Add("Actif", typeof(bool));
                base.Columns.Add("IdPersonne", typeof(int));
                base.Columns.Add("IdTelephone", typeof(int));
                base.Columns.Add("IdTypeTel", typeof(int));
                base.Columns.Add("Numero", typeof(string));
                base.Columns.Add("TypeTel", typeof(string));
                this.EndInit();
            }
            
            internal TelephoneDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class TitreDataTable : PrevDALNORIODataTable {
            
            public TitreDataTable() {
                this.TableName = "Titre";
                this.BeginInit();
                base.Columns.Add("IdTitre", typeof(int));
                base.Columns.Add("Libelle", typeof(string));
                base.Columns.Add("Physique", typeof(bool));
                this.EndInit();
            }
            
            internal TitreDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class TypeRetraiteFCRDataTable : PrevDALNORIODataTable {
            
            public TypeRetraiteFCRDataTable() {
                this.TableName = "TypeRetraiteFCR";
                this.BeginInit();
                base.Columns.Add("IdTypeRetraiteFCR", typeof(int));
                base.Columns.Add("Libelle", typeof(string));
                this.EndInit();
            }
            
            internal TypeRetraiteFCRDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class TVADataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Built with no columns, like Application, CodePostal, Departement and InfoRelCpt.
            /// These five are the only tables InitClass adds without any column.
            /// </summary>
            public TVADataTable() {
                this.TableName = "TVA";
                this.BeginInit();
                this.EndInit();
            }
            
            internal TVADataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class TypeDocumentDataTable : PrevDALNORIODataTable {
            
            public TypeDocumentDataTable() {
                this.TableName = "TypeDocument";
                this.BeginInit();
                base.Columns.Add("IdTypeDocument", typeof(int));
                base.Columns.Add("Libelle", typeof(string));
                this.EndInit();
            }
            
            internal TypeDocumentDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class TypeEcritureDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Its rows are a flat id and label pair. Operation and OperationBanque carry
            /// IdTypeEcriture by value, with no relation declared to this table.
            /// </summary>
            public TypeEcritureDataTable() {
                this.TableName = "TypeEcriture";
                this.BeginInit();
                base.Columns.Add("IdTypeEcriture", typeof(int));
                base.Columns.Add("Libelle", typeof(string));
                this.EndInit();
            }
            
            internal TypeEcritureDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class TypeOperationDataTable : PrevDALNORIODataTable {
            
            public TypeOperationDataTable() {
                this.TableName = "TypeOperation";
                this.BeginInit();
                base.Columns.Add("IdTypeOperation", typeof(int));
                base.Columns.Add("Libelle", typeof(string));
                this.EndInit();
            }
            
            internal TypeOperationDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class UtilisateurDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Nine columns. Utilisateur has a column named after the table, and Login and Pwd are
            /// plain strings with no length or format set here.
            /// </summary>
            public UtilisateurDataTable() {
                this.TableName = "Utilisateur";
                this.BeginInit();
                base.Columns.Add("Actif", typeof(bool));
                base.Columns.Add("IdPersonne", typeof(int));
                base.Columns.Add("IdTypeUtil", typeof(int));
                base.Columns.Add("IdUtilisateur", typeof(int));
                base.Columns.Add("Login", typeof(string));
                base.Columns.Add("Nom", typeof(string));
                base.Columns.Add("Prenom", typeof(string));
                base.Columns.Add("Pwd", typeof(string));
                base.Columns.Add("Utilisateur", typeof(string));
                this.EndInit();
            }
            
            internal UtilisateurDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class TypeUtilisateurDataTable : PrevDALNORIODataTable {
            
            public TypeUtilisateurDataTable() {
                this.TableName = "TypeUtilisateur";
                this.BeginInit();
                base.Columns.Add("IdTypeUtil", typeof(int));
                base.Columns.Add("Libelle", typeof(string));
                this.EndInit();
            }
            
            internal TypeUtilisateurDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class TypeRemboursementDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// The column is IdTypeRemb, not IdTypeRemboursement. RemboursementAvoir uses the same
            /// short name, so the two match when compared by name.
            /// </summary>
            public TypeRemboursementDataTable() {
                this.TableName = "TypeRemboursement";
                this.BeginInit();
                base.Columns.Add("IdTypeRemb", typeof(int));
                base.Columns.Add("Libelle", typeof(string));
                this.EndInit();
            }
            
            internal TypeRemboursementDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class ModeReglementDataTable : PrevDALNORIODataTable {
            
            public ModeReglementDataTable() {
                this.TableName = "ModeReglement";
                this.BeginInit();
                base.Columns.Add("IdModeReglement", typeof(int));
                base.Columns.Add("Libelle", typeof(string));
                this.EndInit();
            }
            
            internal ModeReglementDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class TypeTelephoneDataTable : PrevDALNORIODataTable {
            
            public TypeTelephoneDataTable() {
                this.TableName = "TypeTelephone";
                this.BeginInit();
                base.Columns.Add("IdTypeTel", typeof(int));
                base.Columns.Add("Libelle", typeof(string));
                this.EndInit();
            }
            
            internal TypeTelephoneDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class InfoEtatDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Generic slots: two dates, four amounts (Mnt1 to Mnt4) and one text (Txt1). The table
            /// gives them no fixed meaning, so each user decides what each slot holds.
            /// </summary>
            public InfoEtatDataTable() {
                this.TableName = "InfoEtat";
                this.BeginInit();
                base.Columns.Add("DateDeb", typeof(global::System.DateTime));
                base.Columns.Add("DateFin", typeof(global::System.DateTime));
                base.Columns.Add("Mnt1", typeof(decimal));
                base.Columns.Add("Mnt2", typeof(decimal));
                base.Columns.Add("Mnt3", typeof(decimal));
                base.Columns.Add("Mnt4", typeof(decimal));
                base.Columns.Add("Txt1", typeof(string));
                this.EndInit();
            }
            
            internal InfoEtatDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class InfoRelCptDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// No columns are added. Unlike InfoEtat, a row here has no fields until the code that
            /// loads the table supplies them.
            /// </summary>
            public InfoRelCptDataTable() {
                this.TableName = "InfoRelCpt";
                this.BeginInit();
                this.EndInit();
            }
            
            internal InfoRelCptDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class PaysDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// CodeIso and CodePays are both strings, with no uniqueness constraint, so two rows
            /// may share either code.
            /// </summary>
            public PaysDataTable() {
                this.TableName = "Pays";
                this.BeginInit();
                base.Columns.Add("CodeIso", typeof(string));
                base.Columns.Add("CodePays", typeof(string));
                base.Columns.Add("IdPays", typeof(int));
                base.Columns.Add("NomPays", typeof(string));
                this.EndInit();
            }
            
            internal PaysDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class ModifTempModeReglementPSPDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Eight columns. The three ModifTemp tables share the same date and mode columns and
            /// differ only in the id that ties each row to a PSP, loan (IdPret) or retirement
            /// (IdRetraiteFCR) record.
            /// </summary>
            public ModifTempModeReglementPSPDataTable() {
                this.TableName = "ModifTempModeReglementPSP";
                this.BeginInit();
                base.Columns.Add("DateActivation", typeof(global::System.DateTime));
                base.Columns.Add("DateDebut", typeof(global::System.DateTime));
                base.Columns.Add("DateDesactivation", typeof(global::System.DateTime));
                base.Columns.Add("DateFin", typeof(global::System.DateTime));
                base.Columns.Add("IdAdherent", typeof(int));
                base.Columns.Add("IdModeReglement", typeof(int));
                base.Columns.Add("IdModifTempMRPSP", typeof(int));
                base.Columns.Add("ModeReglement", typeof(string));
                this.EndInit();
            }
            
            internal ModifTempModeReglementPSPDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class ModifTempModeReglementPretDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Adds IdPret on top of the PSP table's columns, so a temporary change can be tied to
            /// one loan rather than to the member alone.
            /// </summary>
            public ModifTempModeReglementPretDataTable() {
                this.TableName = "ModifTempModeReglementPret";
                this.BeginInit();
                base.Columns.Add("DateActivation", typeof(global::System.DateTime));
                base.Columns.Add("DateDebut", typeof(global::System.DateTime));
                base.Columns.Add("DateDesactivation", typeof(global::System.DateTime));
                base.Columns.Add("DateFin", typeof(global::System.DateTime));
                base.Columns.Add("IdAdherent", typeof(int));
                base.Columns.Add("IdModeReglement", typeof(int));
                base.Columns.Add("IdModifTempMRPret", typeof(int));
                base.Columns.Add("IdPret", typeof(int));
                base.Columns.Add("ModeReglement", typeof(string));
                this.EndInit();
            }
            
            internal ModifTempModeReglementPretDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class ModifTempModeReglementRetraiteDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Same shape as the loan variant, with IdRetraiteFCR in place of IdPret, and its own
            /// key column IdModifTempMRRet.
            /// </summary>
            public ModifTempModeReglementRetraiteDataTable() {
                this.TableName = "ModifTempModeReglementRetraite";
                this.BeginInit();
                base.Columns.Add("DateActivation", typeof(global::System.DateTime));
                base.Columns.Add("DateDebut", typeof(global::System.DateTime));
                base.Columns.Add("DateDesactivation", typeof(global::System.DateTime));
                base.Columns.Add("DateFin", typeof(global::System.DateTime));
                base.Columns.Add("IdAdherent", typeof(int));
                base.Columns.Add("IdModeReglement", typeof(int));
                base.Columns.Add("IdModifTempMRRet", typeof(int));
                base.Columns.Add("IdRetraiteFCR", typeof(int));
                base.Columns.Add("ModeReglement", typeof(string));
                this.EndInit();
            }
            
            internal ModifTempModeReglementRetraiteDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class ModifTmpMRgltPSPEnAttenteDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Old and new values are stored as text (OldMRgltPSP, NewMRgltPSP) rather than ids, so
            /// the rows do not depend on ModeReglement rows.
            /// </summary>
            public ModifTmpMRgltPSPEnAttenteDataTable() {
                this.TableName = "ModifTmpMRgltPSPEnAttente";
                this.BeginInit();
                base.Columns.Add("Adherent", typeof(string));
                base.Columns.Add("Code", typeof(string));
                base.Columns.Add("NewMRgltPSP", typeof(string));
                base.Columns.Add("OldMRgltPSP", typeof(string));
                this.EndInit();
            }
            
            internal ModifTmpMRgltPSPEnAttenteDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class MAJMontantRetraiteDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Follows the MAJCotisationPSP layout with the same five dates and a Montant, plus
            /// IdRetraiteFCR to point at one retirement record.
            /// </summary>
            public MAJMontantRetraiteDataTable() {
                this.TableName = "MAJMontantRetraite";
                this.BeginInit();
                base.Columns.Add("DateActivation", typeof(global::System.DateTime));
                base.Columns.Add("DateApplication", typeof(global::System.DateTime));
                base.Columns.Add("DateDesactivation", typeof(global::System.DateTime));
                base.Columns.Add("DateEffet", typeof(global::System.DateTime));
                base.Columns.Add("DateFin", typeof(global::System.DateTime));
                base.Columns.Add("IdAdherent", typeof(int));
                base.Columns.Add("IdMAJMntRet", typeof(int));
                base.Columns.Add("IdRetraiteFCR", typeof(int));
                base.Columns.Add("Montant", typeof(decimal));
                this.EndInit();
            }
            
            internal MAJMontantRetraiteDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class RetenueResumeTotalDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Holds totals and counts in one row shape: eleven decimal amounts and three int
            /// counts (NbAdherent, NbLitige, NbTropPercu). None of them is computed by the table.
            /// </summary>
            public RetenueResumeTotalDataTable() {
                this.TableName = "RetenueResumeTotal";
                this.BeginInit();
                base.Columns.Add("MntTT", typeof(decimal));
                base.Columns.Add("MntTTCHQ", typeof(decimal));
                base.Columns.Add("MntTTFCRCHQ", typeof(decimal));
                base.Columns.Add("MntTTFCRExtCHQ", typeof(decimal));
                base.Columns.Add("MntTTFCRExtInf", typeof(decimal));
                base.Columns.Add("MntTTFCRInf", typeof(decimal));
                base.Columns.Add("MntTTInf", typeof(decimal));
                base.Columns.Add("MntTTPretCHQ", typeof(decimal));
                base.Columns.Add("MntTTPretInf", typeof(decimal));
                base.Columns.Add("MntTTPSPCHQ", typeof(decimal));
                base.Columns.Add("MntTTPSPInf", typeof(decimal));
                base.Columns.Add("NbAdherent", typeof(int));
                base.Columns.Add("NbLitige", typeof(int));
                base.Columns.Add("NbTropPercu", typeof(int));
                this.EndInit();
            }
            
            internal RetenueResumeTotalDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class SoldeAdherentDetailDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Credit and Debit here have no default, unlike in Operation. A new row's values are
            /// DBNull, so (decimal)row["Credit"] throws until set.
            /// </summary>
            public SoldeAdherentDetailDataTable() {
                this.TableName = "SoldeAdherentDetail";
                this.BeginInit();
                base.Columns.Add("Credit", typeof(decimal));
                base.Columns.Add("Debit", typeof(decimal));
                base.Columns.Add("IdTypeEcriture", typeof(int));
                this.EndInit();
            }
            
            internal SoldeAdherentDetailDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class RetenueDetailDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Eighteen columns, with ids next to their label copies (IdModeReglement and
            /// ModeReglement, IdTypeOperation and TypeOperation).
            /// </summary>
            public RetenueDetailDataTable() {
                this.TableName = "RetenueDetail";
                this.BeginInit();
                base.Columns.Add("Commentaire", typeof(string));
                base.Columns.Add("Cotisant", typeof(string));
                base.Columns.Add("DateMVT", typeof(global::System.DateTime));
                base.Columns.Add("IdAdherent", typeof(int));
                base.Columns.Add("IdCotisant", typeof(int));
                base.Columns.Add("IdEcheance", typeof(int));
                base.Columns.Add("IdEtatRetenue", typeof(int));
                base.Columns.Add("IdModeReglement", typeof(int));
                base.Columns.Add("IdOpBQ", typeof(int));
                base.Columns.Add("IdRetDetail", typeof(int));
                base.Columns.Add("IdRetenue", typeof(int));
                base.Columns.Add("IdTypeOperation", typeof(int));
                // MntCHQ and MntCHQReel, like MntInf and MntInfReel, are separate decimals. A gap
                // between a value and its Reel partner, for example 50.00 versus 45.00, is kept as
                // stored and not reconciled by the table.
                base.Columns.Add("MntCHQ", typeof(decimal));
                base.Columns.Add("MntCHQReel", typeof(decimal));
                base.Columns.Add("MntInf", typeof(decimal));
                base.Columns.Add("MntInfReel", typeof(decimal));
                base.Columns.Add("ModeReglement", typeof(string));
                base.Columns.Add("TypeOperation", typeof(string));
                this.EndInit();
            }
            
            internal RetenueDetailDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class RetenueDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Retenue has only four columns. RetenueDetail rows refer to a Retenue row through
            /// IdRetenue by value alone.
            /// </summary>
            public RetenueDataTable() {
                this.TableName = "Retenue";
                this.BeginInit();
                base.Columns.Add("DateRetenue", typeof(global::System.DateTime));
                base.Columns.Add("IdRetenue", typeof(int));
                // MoisRetenue is a full DateTime, so two rows of the same month with different
                // days do not compare equal. Grouping by month means comparing Year and Month.
                base.Columns.Add("MoisRetenue", typeof(global::System.DateTime));
                base.Columns.Add("NumRembAv", typeof(string));
                this.EndInit();
            }
            
            internal RetenueDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class CahierAdherentDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// TxtMois is a string, so sorting on it compares text, not dates, unlike a sort on a
            /// DateTime column.
            /// </summary>
            public CahierAdherentDataTable() {
                this.TableName = "CahierAdherent";
                this.BeginInit();
                base.Columns.Add("CotInf", typeof(decimal));
                base.Columns.Add("RetRegul", typeof(decimal));
                base.Columns.Add("RetRembAv", typeof(decimal));
                base.Columns.Add("RetTP", typeof(decimal));
                base.Columns.Add("TxtMois", typeof(string));
                base.Columns.Add("VersCHQ", typeof(decimal));
                base.Columns.Add("VersRegul", typeof(decimal));
                this.EndInit();
            }
            
            internal CahierAdherentDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class CahierRetraiteDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Four columns. It shares CotCHQ, CotInf and TxtMois with CahierPret, but each table
            /// ends with its own amount (Retenue here, RembAv there).
            /// </summary>
            public CahierRetraiteDataTable() {
                this.TableName = "CahierRetraite";
                this.BeginInit();
                base.Columns.Add("CotCHQ", typeof(decimal));
                base.Columns.Add("CotInf", typeof(decimal));
                base.Columns.Add("Retenue", typeof(decimal));
                base.Columns.Add("TxtMois", typeof(string));
                this.EndInit();
            }
            
            internal CahierRetraiteDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class CahierPretDataTable : PrevDALNORIODataTable {
            
            public CahierPretDataTable() {
                this.TableName = "CahierPret";
                this.BeginInit();
                base.Columns.Add("CotCHQ", typeof(decimal));
                base.Columns.Add("CotInf", typeof(decimal));
                base.Columns.Add("RembAv", typeof(decimal));
                base.Columns.Add("TxtMois", typeof(string));
                this.EndInit();
            }
            
            internal CahierPretDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class InfoSocieteDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Every column here is a string, including Tel, Fax and GSM, so no numeric or format
            /// check applies when values are set.
            /// </summary>
            public InfoSocieteDataTable() {
                this.TableName = "InfoSociete";
                this.BeginInit();
                base.Columns.Add("AdLg1", typeof(string));
                base.Columns.Add("AdLg2", typeof(string));
                base.Columns.Add("Adresse", typeof(string));
                base.Columns.Add("CodePostal", typeof(string));
                base.Columns.Add("Email", typeof(string));
                base.Columns.Add("Fax", typeof(string));
                base.Columns.Add("GSM", typeof(string));
                base.Columns.Add("Tel", typeof(string));
                base.Columns.Add("Ville", typeof(string));
                this.EndInit();
            }
            
            internal InfoSocieteDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class RemboursementAvoirDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Ten columns. IdOperation, IdOpBQ, IdEcheance and IdFrais are all plain ints, so a
            /// row can point at rows in other tables without any relation checking that they exist.
            /// </summary>
            public RemboursementAvoirDataTable() {
                this.TableName = "RemboursementAvoir";
                this.BeginInit();
                base.Columns.Add("AvoirAdherent", typeof(decimal));
                base.Columns.Add("DateRemb", typeof(global::System.DateTime));
                base.Columns.Add("IdAdherent", typeof(int));
                base.Columns.Add("IdEcheance", typeof(int));
                base.Columns.Add("IdFrais", typeof(int));
                base.Columns.Add("IdOpBQ", typeof(int));
                base.Columns.Add("IdOperation", typeof(int));
                base.Columns.Add("IdRembAvoir", typeof(int));
                base.Columns.Add("IdTypeRemb", typeof(int));
                base.Columns.Add("NumRembAv", typeof(string));
                this.EndInit();
            }
            
            internal RemboursementAvoirDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class SoldeBanqueDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Two columns: a bank label and a decimal balance. Several rows can share a Banque
            /// name, since no key is declared.
            /// </summary>
            public SoldeBanqueDataTable() {
                this.TableName = "SoldeBanque";
                this.BeginInit();
                base.Columns.Add("Banque", typeof(string));
                base.Columns.Add("Solde", typeof(decimal));
                this.EndInit();
            }
            
            internal SoldeBanqueDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class SoldePreTraitementAnnuelDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Eight decimal columns, all independent. A relation such as InteretARepartir against
            /// InteretBrut and TauxInteret is not computed here; whatever is loaded is stored as
            /// is.
            /// </summary>
            public SoldePreTraitementAnnuelDataTable() {
                this.TableName = "SoldePreTraitementAnnuel";
                this.BeginInit();
                base.Columns.Add("AvoirSocetaire", typeof(decimal));
                base.Columns.Add("Capital", typeof(decimal));
                base.Columns.Add("FondBloques", typeof(decimal));
                base.Columns.Add("InteretARepartir", typeof(decimal));
                base.Columns.Add("InteretBrut", typeof(decimal));
                base.Columns.Add("PretRestantDu", typeof(decimal));
                base.Columns.Add("SoldeBanque", typeof(decimal));
                base.Columns.Add("TauxInteret", typeof(decimal));
                this.EndInit();
            }
            
            internal SoldePreTraitementAnnuelDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class SituationAdherentDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Mixes a text loan number (PRETNum) with decimal amounts and a TxtMois label, which,
            /// being text, sorts alphabetically rather than by date.
            /// </summary>
            public SituationAdherentDataTable() {
                this.TableName = "SituationAdherent";
                this.BeginInit();
                base.Columns.Add("Nom", typeof(string));
                base.Columns.Add("Prenom", typeof(string));
                base.Columns.Add("PRETNum", typeof(string));
                base.Columns.Add("PRETRemb", typeof(decimal));
                base.Columns.Add("PSPCotis", typeof(decimal));
                base.Columns.Add("PSPRet", typeof(decimal));
                base.Columns.Add("RETCotis", typeof(decimal));
                base.Columns.Add("RETRet", typeof(decimal));
                base.Columns.Add("TxtMois", typeof(string));
                this.EndInit();
            }
            
            internal SituationAdherentDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
        
        public partial class TypeAnalytiqueDataTable : PrevDALNORIODataTable {
            
            /// <summary>
            /// Five columns, spelled as shown, including NumComtpe. Like every table here, it has
            /// no key, so duplicate IdTypeAnalytique values are accepted.
            /// </summary>
            public TypeAnalytiqueDataTable() {
                this.TableName = "TypeAnalytique";
                this.BeginInit();
                base.Columns.Add("Commentaire", typeof(string));
                base.Columns.Add("IdPersonne", typeof(int));
                base.Columns.Add("IdTypeAnalytique", typeof(int));
                base.Columns.Add("Libelle", typeof(string));
                base.Columns.Add("NumComtpe", typeof(string));
                this.EndInit();
            }
            
            /// <summary>
            /// The last internal constructor follows the same rule as the others: the name and
            /// settings come from the source table, but no column is added, so a table built this
            /// way starts empty of columns.
            /// </summary>
            internal TypeAnalytiqueDataTable(global::System.Data.DataTable table) : base(table) {
            }
        }
    }
}
