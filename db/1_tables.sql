-- NORROLIA: the tables of the program (MariaDB, InnoDB, utf8mb4).
-- Column names are those of the typed DataSet PrevDALNORIO and of the data classes' source columns.
-- Keys: IdX INT AUTO_INCREMENT PRIMARY KEY; link tables (Beneficiaire, Contact, CotisantSup) are
-- keyed on the pair of ids the data classes send. SQL bit = TINYINT(1); amounts DECIMAL(15,2);
-- rates DECIMAL(9,4); dates DATETIME.
SET NAMES utf8mb4;
SET default_storage_engine = InnoDB;

-- ---------------------------------------------------------------------------------------------
-- Reference lists
-- ---------------------------------------------------------------------------------------------

-- Months of the year, used by the books (one row per month).
CREATE TABLE Mois (
    IdMois  INT PRIMARY KEY,
    Libelle VARCHAR(20) NOT NULL
);

-- Titles; Physique = 1 for a person (Monsieur...), 0 for a legal form (SARL...).
CREATE TABLE Titre (
    IdTitre  INT AUTO_INCREMENT PRIMARY KEY,
    Libelle  VARCHAR(50) NOT NULL,
    Physique TINYINT(1) NOT NULL DEFAULT 1
);

CREATE TABLE SituationFamiliale (
    IdSituationFam INT AUTO_INCREMENT PRIMARY KEY,
    Libelle        VARCHAR(50) NOT NULL
);

CREATE TABLE StatutAdherent (
    IdStatutAdh INT AUTO_INCREMENT PRIMARY KEY,
    Libelle     VARCHAR(50) NOT NULL
);

-- Program.AccUtil: 1 administrator, 2 executive, 3 consultation, 4 restricted consultation.
CREATE TABLE TypeUtilisateur (
    IdTypeUtil INT AUTO_INCREMENT PRIMARY KEY,
    Libelle    VARCHAR(50) NOT NULL
);

CREATE TABLE TypeTelephone (
    IdTypeTel INT AUTO_INCREMENT PRIMARY KEY,
    Libelle   VARCHAR(50) NOT NULL
);

CREATE TABLE TypeDocument (
    IdTypeDocument INT AUTO_INCREMENT PRIMARY KEY,
    Libelle        VARCHAR(50) NOT NULL
);

CREATE TABLE TypeAdresse (
    IdTypeAdresse INT AUTO_INCREMENT PRIMARY KEY,
    Libelle       VARCHAR(50) NOT NULL
);

-- Kind of accounting entry (cotisation, frais, prêt, intérêt...); the user can add more.
CREATE TABLE TypeEcriture (
    IdTypeEcriture INT AUTO_INCREMENT PRIMARY KEY,
    Libelle        VARCHAR(50) NOT NULL
);

-- Account an entry belongs to: 1 PSP (prévoyance), 2 retraite, 3 prêt, 4 solde.
CREATE TABLE TypeOperation (
    IdTypeOperation INT AUTO_INCREMENT PRIMARY KEY,
    Libelle         VARCHAR(50) NOT NULL
);

-- Analytic accounts of bank operations (user list). NumComtpe is spelled as the program spells it.
CREATE TABLE TypeAnalytique (
    IdTypeAnalytique INT AUTO_INCREMENT PRIMARY KEY,
    IdPersonne       INT NULL,
    Libelle          VARCHAR(150) NOT NULL,
    NumComtpe        VARCHAR(50) NULL,
    Commentaire      VARCHAR(300) NULL
);

CREATE TABLE TypeRemboursement (
    IdTypeRemb INT AUTO_INCREMENT PRIMARY KEY,
    Libelle    VARCHAR(50) NOT NULL
);

CREATE TABLE ModeReglement (
    IdModeReglement INT AUTO_INCREMENT PRIMARY KEY,
    Libelle         VARCHAR(50) NOT NULL
);

CREATE TABLE EtatPret (
    IdEtatPret INT AUTO_INCREMENT PRIMARY KEY,
    Libelle    VARCHAR(50) NOT NULL
);

CREATE TABLE EtatRetraiteFCR (
    IdEtatRetraiteFCR INT AUTO_INCREMENT PRIMARY KEY,
    Libelle           VARCHAR(50) NOT NULL
);

CREATE TABLE TypeRetraiteFCR (
    IdTypeRetraiteFCR INT AUTO_INCREMENT PRIMARY KEY,
    Libelle           VARCHAR(50) NOT NULL
);

-- State of one deduction line: 1 conforme, 2 litige, 3 trop perçu, 4 résolu.
CREATE TABLE EtatRetenue (
    IdEtatRetenue INT AUTO_INCREMENT PRIMARY KEY,
    Libelle       VARCHAR(50) NOT NULL
);

-- ---------------------------------------------------------------------------------------------
-- Geography: Pays > Departement > Ville > CodePostal
-- ---------------------------------------------------------------------------------------------

-- ClPays inserts CodePays and updates CodeIso: both hold the country code.
CREATE TABLE Pays (
    IdPays   INT AUTO_INCREMENT PRIMARY KEY,
    CodePays VARCHAR(50) NULL,
    CodeIso  VARCHAR(50) NULL,
    NomPays  VARCHAR(50) NOT NULL
);

CREATE TABLE Departement (
    IdDepartement INT AUTO_INCREMENT PRIMARY KEY,
    IdPays        INT NOT NULL,
    CodeDep       VARCHAR(10) NULL,
    NomDep        VARCHAR(50) NOT NULL,
    CONSTRAINT FK_Departement_Pays FOREIGN KEY (IdPays) REFERENCES Pays (IdPays) ON DELETE CASCADE
);

CREATE TABLE Ville (
    IdVille       INT AUTO_INCREMENT PRIMARY KEY,
    IdDepartement INT NOT NULL,
    NomVille      VARCHAR(50) NOT NULL,
    CONSTRAINT FK_Ville_Departement FOREIGN KEY (IdDepartement) REFERENCES Departement (IdDepartement) ON DELETE CASCADE
);

CREATE TABLE CodePostal (
    IdCodePostal INT AUTO_INCREMENT PRIMARY KEY,
    IdVille      INT NOT NULL,
    CodePostal   VARCHAR(50) NOT NULL,
    CONSTRAINT FK_CodePostal_Ville FOREIGN KEY (IdVille) REFERENCES Ville (IdVille) ON DELETE CASCADE,
    KEY IX_CodePostal_Code (CodePostal)
);

-- ---------------------------------------------------------------------------------------------
-- People: a Personne is any person or company; a member, user, company, beneficiary,
-- co-contributor or contact is a Personne plus its own row.
-- ---------------------------------------------------------------------------------------------

CREATE TABLE Personne (
    IdPersonne     INT AUTO_INCREMENT PRIMARY KEY,
    Personne       VARCHAR(150) NULL,           -- display name ("Prénom Nom", or the company name)
    Nom            VARCHAR(50) NOT NULL,
    Prenom         VARCHAR(50) NULL,
    Prenom2        VARCHAR(50) NULL,
    NomJeuneFille  VARCHAR(50) NULL,
    IdTitre        INT NULL,
    Physique       TINYINT(1) NOT NULL DEFAULT 1,
    IdSituationFam INT NULL,
    DateNaissance  DATETIME NULL,
    LieuNaissance  VARCHAR(50) NULL,
    NumSS          VARCHAR(50) NULL,
    Siret          VARCHAR(50) NULL,
    SiteWeb        VARCHAR(150) NULL,
    KEY IX_Personne_Nom (Nom, Prenom)
);

CREATE TABLE Adresse (
    IdAdresse     INT AUTO_INCREMENT PRIMARY KEY,
    IdPersonne    INT NULL,
    IdTypeAdresse INT NULL,
    AdLg1         VARCHAR(150) NULL,
    AdLg2         VARCHAR(150) NULL,
    IdCodePostal  INT NULL,
    IdVille       INT NULL,
    Actif         TINYINT(1) NOT NULL DEFAULT 1,
    KEY IX_Adresse_Personne (IdPersonne)
);

CREATE TABLE Telephone (
    IdTelephone INT AUTO_INCREMENT PRIMARY KEY,
    IdPersonne  INT NULL,
    IdTypeTel   INT NULL,
    Numero      VARCHAR(50) NULL,
    Actif       TINYINT(1) NOT NULL DEFAULT 1,
    KEY IX_Telephone_Personne (IdPersonne)
);

CREATE TABLE Email (
    IdEmail    INT AUTO_INCREMENT PRIMARY KEY,
    IdPersonne INT NULL,
    Email      VARCHAR(50) NULL,
    Actif      TINYINT(1) NOT NULL DEFAULT 1,
    KEY IX_Email_Personne (IdPersonne)
);

CREATE TABLE Document (
    IdDocument     INT AUTO_INCREMENT PRIMARY KEY,
    IdPersonne     INT NULL,
    IdTypeDocument INT NULL,
    Chemin         VARCHAR(150) NULL,
    Commentaire    VARCHAR(500) NULL,
    DateDelivrance DATETIME NULL,
    DateFinValid   DATETIME NULL,
    KEY IX_Document_Personne (IdPersonne)
);

-- Contact of a person or company: IdContact is the Personne of the contact.
CREATE TABLE Contact (
    IdPersonne  INT NOT NULL,
    IdContact   INT NOT NULL,
    Commentaire VARCHAR(150) NULL,
    Principal   TINYINT(1) NOT NULL DEFAULT 0,
    PRIMARY KEY (IdPersonne, IdContact)
);

-- Beneficiary of a member: IdPersonne is the member's Personne, IdBeneficiaire the beneficiary's.
CREATE TABLE Beneficiaire (
    IdPersonne     INT NOT NULL,
    IdBeneficiaire INT NOT NULL,
    Commentaire    VARCHAR(150) NULL,
    PRIMARY KEY (IdPersonne, IdBeneficiaire)
);

CREATE TABLE CompteBancaire (
    IdCompteBancaire INT AUTO_INCREMENT PRIMARY KEY,
    IdPersonne       INT NULL,
    Banque           VARCHAR(50) NULL,
    Libelle          VARCHAR(50) NULL,
    CodeBanque       VARCHAR(50) NULL,
    CodeAgence       VARCHAR(50) NULL,
    NumCompte        VARCHAR(50) NULL,
    CleRIB           VARCHAR(50) NULL,
    IBAN01           VARCHAR(50) NULL,
    IBAN02           VARCHAR(50) NULL,
    IBAN03           VARCHAR(50) NULL,
    IBAN04           VARCHAR(50) NULL,
    IBAN05           VARCHAR(50) NULL,
    IBAN06           VARCHAR(50) NULL,
    IBAN07           VARCHAR(50) NULL,
    BIC              VARCHAR(50) NULL,
    KEY IX_CompteBancaire_Personne (IdPersonne)
) AUTO_INCREMENT = 201;   -- FrmRembAvoir preselects account 201 ("Banque CIC"): the fund's first account

CREATE TABLE Utilisateur (
    IdUtilisateur INT AUTO_INCREMENT PRIMARY KEY,
    IdPersonne    INT NULL,
    IdTypeUtil    INT NOT NULL,
    Login         VARCHAR(50) NOT NULL,
    Pwd           VARCHAR(50) NULL,
    Actif         TINYINT(1) NOT NULL DEFAULT 1,
    KEY IX_Utilisateur_Login (Login)
);

-- The fund itself (one row, created by the program on first run) and its settings.
CREATE TABLE Societe (
    IdSociete            INT AUTO_INCREMENT PRIMARY KEY,
    IdPersonne           INT NULL,
    LoginSMTP            VARCHAR(50) NULL,
    PwdSMTP              VARCHAR(50) NULL,
    SrvSMTP              VARCHAR(50) NULL,
    PortSMTP             INT NULL,
    CptPret              TINYINT(1) NOT NULL DEFAULT 1,
    PrefixNumPret        VARCHAR(50) NULL,
    NumPret              INT NULL,
    CptAdherent          TINYINT(1) NOT NULL DEFAULT 1,
    PrefixNumAdherent    VARCHAR(50) NULL,
    NumAdherent          INT NULL,
    CptNumRembAv         TINYINT(1) NOT NULL DEFAULT 1,
    PrefixNumRembAv      VARCHAR(50) NULL,
    NumRembAv            INT NULL,
    PSPMntContribution   DECIMAL(15,2) NULL,
    PSP1ErMise           DECIMAL(15,2) NULL,
    PSPTauxInteret       DECIMAL(9,4) NULL,
    PSPFraisFct          DECIMAL(15,2) NULL,
    PSPCotisMin          DECIMAL(15,2) NULL,
    PSPCotisMax          DECIMAL(15,2) NULL,
    PretTxIntNormal      DECIMAL(9,4) NULL,
    PretTxIntSupp        DECIMAL(9,4) NULL,
    PretTaxeAss          DECIMAL(15,2) NULL,
    PretFraisFct         DECIMAL(15,2) NULL,
    FraisRembPretAvoir   DECIMAL(15,2) NULL,
    FraisRembMutation    DECIMAL(15,2) NULL,
    FraisRembDemExc      DECIMAL(15,2) NULL,
    FraisRembPartielPSP1 DECIMAL(15,2) NULL,
    FraisRembPartielPSP2 DECIMAL(15,2) NULL,
    FraisFct             DECIMAL(15,2) NULL,
    IdCBRetenue          INT NULL,
    IdCBCHQPret          INT NULL
);

-- ---------------------------------------------------------------------------------------------
-- Members and their PSP contract
-- ---------------------------------------------------------------------------------------------

CREATE TABLE Adherent (
    IdAdherent          INT AUTO_INCREMENT PRIMARY KEY,
    IdPersonne          INT NULL,
    Code                VARCHAR(50) NULL,        -- matricule
    OldCode             VARCHAR(50) NULL,        -- matricule in the former software
    Actif               TINYINT(1) NOT NULL DEFAULT 1,
    IdStatutAdh         INT NULL,
    AdhRetraiteFCR      TINYINT(1) NOT NULL DEFAULT 0,
    Affectation         VARCHAR(150) NULL,
    DateAdhesion        DATETIME NULL,
    Contribution        DECIMAL(15,2) NULL,
    PremiereMise        DECIMAL(15,2) NULL,
    Fonctionnement      DECIMAL(15,2) NULL,
    CotisationMensuelle DECIMAL(15,2) NULL,
    IdModeReglementPSP  INT NULL,
    MntAvoir3112        DECIMAL(15,2) NULL,      -- PSP balance at 31/12 (annual treatment)
    MntInteret          DECIMAL(15,2) NULL,
    MntTotalAvoir       DECIMAL(15,2) NULL,
    LoginWeb            VARCHAR(50) NULL,
    PwdWeb              VARCHAR(50) NULL,
    KEY IX_Adherent_Personne (IdPersonne),
    KEY IX_Adherent_Code (Code)
);

-- Co-contributor of a member (pays a retirement contract for him): IdCotisant is a Personne.
CREATE TABLE CotisantSup (
    IdAdherent  INT NOT NULL,
    IdCotisant  INT NOT NULL,
    Commentaire VARCHAR(150) NULL,
    PRIMARY KEY (IdAdherent, IdCotisant)
);

-- Scheduled change of the monthly PSP contribution, applied by Ps_UpdModificationAuto.
CREATE TABLE MAJCotisationPSP (
    IdMAJCotPSP       INT AUTO_INCREMENT PRIMARY KEY,
    IdAdherent        INT NULL,
    Montant           DECIMAL(15,2) NULL,
    DateEffet         DATETIME NULL,
    DateFin           DATETIME NULL,
    DateApplication   DATETIME NULL,             -- set when applied
    DateActivation    DATETIME NULL,
    DateDesactivation DATETIME NULL,
    MntPrecedent      DECIMAL(15,2) NULL,        -- contribution before the change
    KEY IX_MAJCotisationPSP_Adherent (IdAdherent)
);

-- Temporary change of the member's PSP payment mode between DateDebut and DateFin.
CREATE TABLE ModifTempModeReglementPSP (
    IdModifTempMRPSP    INT AUTO_INCREMENT PRIMARY KEY,
    IdAdherent          INT NULL,
    IdModeReglement     INT NULL,                -- temporary mode
    IdModeReglementPrec INT NULL,                -- mode in force before, restored at the end
    DateDebut           DATETIME NULL,
    DateFin             DATETIME NULL,
    DateActivation      DATETIME NULL,
    DateDesactivation   DATETIME NULL,
    KEY IX_ModifTempMRPSP_Adherent (IdAdherent)
);

-- ---------------------------------------------------------------------------------------------
-- Accounting: entries of the members' accounts, bank operations
-- ---------------------------------------------------------------------------------------------

-- Entry of a member's account (PSP, retraite or prêt account: IdTypeOperation).
CREATE TABLE Operation (
    IdOperation     INT AUTO_INCREMENT PRIMARY KEY,
    IdAdherent      INT NULL,
    NumPiece        VARCHAR(50) NULL,
    Libelle         VARCHAR(150) NULL,
    Debit           DECIMAL(15,2) NOT NULL DEFAULT 0,
    Credit          DECIMAL(15,2) NOT NULL DEFAULT 0,
    DateOp          DATETIME NULL,
    DateEch         DATETIME NULL,
    IdModeReglement INT NULL,
    IdTypeOperation INT NULL,
    IdTypeEcriture  INT NULL,
    CLettrage       VARCHAR(50) NULL,
    Commentaire     VARCHAR(300) NULL,
    IdCompteBanque  INT NULL,
    IdUtilCreation  INT NULL,                    -- user who entered it
    KEY IX_Operation_Adherent (IdAdherent, IdTypeOperation, DateOp),
    KEY IX_Operation_Date (DateOp)
);

-- Operation on one of the fund's bank accounts.
CREATE TABLE OperationBanque (
    IdOpBQ           INT AUTO_INCREMENT PRIMARY KEY,
    IdCompteBancaire INT NULL,
    NumPiece         VARCHAR(50) NULL,
    Libelle          VARCHAR(150) NULL,
    Debit            DECIMAL(15,2) NOT NULL DEFAULT 0,
    Credit           DECIMAL(15,2) NOT NULL DEFAULT 0,
    DateOp           DATETIME NULL,
    DateEch          DATETIME NULL,
    IdModeReglement  INT NULL,
    IdTypeOperation  INT NULL,
    IdTypeEcriture   INT NULL,
    IdTypeAnalytique INT NULL,
    CLettrage        VARCHAR(50) NULL,
    DateLettrage     DATETIME NULL,
    Commentaire      VARCHAR(300) NULL,
    IdUtilCreation   INT NULL,                   -- user who entered it
    KEY IX_OperationBanque_Compte (IdCompteBancaire, DateOp)
);

-- ---------------------------------------------------------------------------------------------
-- Loans
-- ---------------------------------------------------------------------------------------------

CREATE TABLE Pret (
    IdPret          INT AUTO_INCREMENT PRIMARY KEY,
    IdAdherent      INT NULL,
    Numero          VARCHAR(50) NULL,
    IdEtatPret      INT NULL,
    IdModeReglement INT NULL,
    NbMensualite    INT NULL,
    NbMoisReport    INT NULL,
    NbEchRestante   INT NULL,
    DateDemande     DATETIME NULL,
    DateValidation  DATETIME NULL,
    DateDebEch      DATETIME NULL,
    DateDernEch     DATETIME NULL,
    Montant         DECIMAL(15,2) NULL,
    MntRachat       DECIMAL(15,2) NULL,
    Fonctionnement  DECIMAL(15,2) NULL,
    MntAssurance    DECIMAL(15,2) NULL,
    FraisAssurance  DECIMAL(15,2) NULL,
    TauxInteret     DECIMAL(9,4) NULL,
    MntInteret      DECIMAL(15,2) NULL,
    TauxInteretSup  DECIMAL(9,4) NULL,
    MntInteretSup   DECIMAL(15,2) NULL,
    MntEcheance     DECIMAL(15,2) NULL,
    MntResteNet     DECIMAL(15,2) NULL,
    IdAncienPret    INT NULL,                    -- loan bought back by this one
    NumAncienPret   VARCHAR(50) NULL,
    IdOpBQ          INT NULL,                    -- bank operation of the loan cheque
    KEY IX_Pret_Adherent (IdAdherent),
    KEY IX_Pret_OpBQ (IdOpBQ)
);

-- Instalment of a loan.
CREATE TABLE Echeance (
    IdEcheance     INT AUTO_INCREMENT PRIMARY KEY,
    IdPret         INT NULL,
    Numero         INT NULL,
    Montant        DECIMAL(15,2) NULL,
    DateEcheance   DATETIME NULL,
    SoldeRestantDu DECIMAL(15,2) NULL,
    Solde          TINYINT(1) NOT NULL DEFAULT 0,   -- 1 = paid
    IdOperation    INT NULL,                        -- entry that paid it
    KEY IX_Echeance_Pret (IdPret, Numero),
    KEY IX_Echeance_Date (DateEcheance)
);

CREATE TABLE ModifTempModeReglementPret (
    IdModifTempMRPret   INT AUTO_INCREMENT PRIMARY KEY,
    IdPret              INT NULL,
    IdModeReglement     INT NULL,
    IdModeReglementPrec INT NULL,
    DateDebut           DATETIME NULL,
    DateFin             DATETIME NULL,
    DateActivation      DATETIME NULL,
    DateDesactivation   DATETIME NULL,
    KEY IX_ModifTempMRPret_Pret (IdPret)
);

-- Refund of part of a member's PSP credit (avoir).
CREATE TABLE RemboursementAvoir (
    IdRembAvoir    INT AUTO_INCREMENT PRIMARY KEY,
    IdAdherent     INT NULL,
    IdTypeRemb     INT NULL,
    DateRemb       DATETIME NULL,
    AvoirAdherent  DECIMAL(15,2) NULL,           -- member's credit after the refund
    IdOperation    INT NULL,                     -- entry of the refund
    IdOpBQ         INT NULL,                     -- bank operation of the refund
    IdFrais        INT NULL,                     -- entry of the fees
    IdEcheance     INT NULL,                     -- instalment settled by the refund
    NumRembAv      VARCHAR(50) NULL,
    KEY IX_RembAvoir_Adherent (IdAdherent),
    KEY IX_RembAvoir_OpBQ (IdOpBQ),
    KEY IX_RembAvoir_Operation (IdOperation)
);

-- ---------------------------------------------------------------------------------------------
-- Retirement contracts (retraite FCR)
-- ---------------------------------------------------------------------------------------------

CREATE TABLE RetraiteFCR (
    IdRetraiteFCR     INT AUTO_INCREMENT PRIMARY KEY,
    IdAdherent        INT NULL,
    NumContrat        VARCHAR(50) NULL,
    IdEtatRetraiteFCR INT NULL,
    IdTypeRetraiteFCR INT NULL,
    IdModeReglement   INT NULL,
    DateSouscription  DATETIME NULL,
    MntCotisation     DECIMAL(15,2) NULL,
    IdCotisant        INT NULL,                  -- co-contributor paying it (Personne), or NULL
    DateApplication   DATETIME NULL,             -- last scheduled amount change applied
    KEY IX_RetraiteFCR_Adherent (IdAdherent)
);

CREATE TABLE MAJMontantRetraite (
    IdMAJMntRet       INT AUTO_INCREMENT PRIMARY KEY,
    IdRetraiteFCR     INT NULL,
    Montant           DECIMAL(15,2) NULL,
    DateEffet         DATETIME NULL,
    DateFin           DATETIME NULL,
    DateApplication   DATETIME NULL,
    DateActivation    DATETIME NULL,
    DateDesactivation DATETIME NULL,
    MntPrecedent      DECIMAL(15,2) NULL,
    KEY IX_MAJMontantRetraite_Retraite (IdRetraiteFCR)
);

CREATE TABLE ModifTempModeReglementRetraite (
    IdModifTempMRRet    INT AUTO_INCREMENT PRIMARY KEY,
    IdRetraiteFCR       INT NULL,
    IdModeReglement     INT NULL,
    IdModeReglementPrec INT NULL,
    DateDebut           DATETIME NULL,
    DateFin             DATETIME NULL,
    DateActivation      DATETIME NULL,
    DateDesactivation   DATETIME NULL,
    KEY IX_ModifTempMRRet_Retraite (IdRetraiteFCR)
);

-- ---------------------------------------------------------------------------------------------
-- Payroll deductions: one Retenue per month processed, one RetenueDetail per member and account
-- ---------------------------------------------------------------------------------------------

CREATE TABLE Retenue (
    IdRetenue      INT AUTO_INCREMENT PRIMARY KEY,
    DateRetenue    DATETIME NULL,                -- day the deductions were recorded
    MoisRetenue    DATETIME NULL,                -- month deducted (first day)
    NumRembAv      VARCHAR(50) NULL,
    IdUtilCreation INT NULL,
    KEY IX_Retenue_Mois (MoisRetenue)
);

-- MntInf / MntCHQ: amounts expected by payroll deduction (Inf.) / by cheque;
-- MntInfReel / MntCHQReel: amounts actually received.
CREATE TABLE RetenueDetail (
    IdRetDetail     INT AUTO_INCREMENT PRIMARY KEY,
    IdRetenue       INT NOT NULL,
    IdAdherent      INT NULL,
    IdTypeOperation INT NULL,
    IdOpBQ          INT NULL,
    IdEtatRetenue   INT NULL,
    IdModeReglement INT NULL,
    IdEcheance      INT NULL,
    IdCotisant      INT NULL,
    DateMVT         DATETIME NULL,
    MntInf          DECIMAL(15,2) NULL,
    MntInfReel      DECIMAL(15,2) NULL,
    MntCHQ          DECIMAL(15,2) NULL,
    MntCHQReel      DECIMAL(15,2) NULL,
    Commentaire     VARCHAR(300) NULL,
    CONSTRAINT FK_RetenueDetail_Retenue FOREIGN KEY (IdRetenue) REFERENCES Retenue (IdRetenue) ON DELETE CASCADE,
    KEY IX_RetenueDetail_Adherent (IdAdherent),
    KEY IX_RetenueDetail_OpBQ (IdOpBQ)
);
