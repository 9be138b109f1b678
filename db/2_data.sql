-- NORROLIA: the rows the program cannot start or work without.
-- The ids are those the code hard-codes (see the comments); the company (Societe) is NOT created
-- here: the program asks for it on first run.
SET NAMES utf8mb4;

INSERT INTO Mois (IdMois, Libelle) VALUES
    (1, 'Janvier'), (2, 'Février'), (3, 'Mars'), (4, 'Avril'), (5, 'Mai'), (6, 'Juin'),
    (7, 'Juillet'), (8, 'Août'), (9, 'Septembre'), (10, 'Octobre'), (11, 'Novembre'), (12, 'Décembre');

-- FrmPersonne filters titles on Physique = 1 (people) or 0 (companies); title 2 enables the
-- maiden name (FrmPersonne.Donnees.cs InitPhysique).
INSERT INTO Titre (IdTitre, Libelle, Physique) VALUES
    (1, 'Monsieur', 1),
    (2, 'Madame', 1),
    (3, 'Mademoiselle', 1),
    (4, 'SA', 0),
    (5, 'SARL', 0),
    (6, 'SAS', 0),
    (7, 'EURL', 0),
    (8, 'Association', 0),
    (9, 'Mutuelle', 0);

INSERT INTO SituationFamiliale (IdSituationFam, Libelle) VALUES
    (1, 'Célibataire'),
    (2, 'Marié(e)'),
    (3, 'Pacsé(e)'),
    (4, 'Divorcé(e)'),
    (5, 'Veuf(ve)'),
    (6, 'Concubinage');

INSERT INTO StatutAdherent (IdStatutAdh, Libelle) VALUES
    (1, 'En activité'),
    (2, 'Retraité'),
    (3, 'Muté'),
    (4, 'Démissionnaire'),
    (5, 'Décédé');

-- Program.AccUtil { AuCptAdm = 1, AuCptExec = 2, AuCptConsult = 3, AuCptConsultSR = 4 }
INSERT INTO TypeUtilisateur (IdTypeUtil, Libelle) VALUES
    (1, 'Administrateur'),
    (2, 'Exécution'),
    (3, 'Consultation'),
    (4, 'Consultation restreinte');

-- FrmImpCR / FrmRapport: type 1 fills Tel, 2 Fax, 3 GSM.
INSERT INTO TypeTelephone (IdTypeTel, Libelle) VALUES
    (1, 'Téléphone fixe'),
    (2, 'Fax'),
    (3, 'Portable');

-- FrmPersonne.Boutons.cs BtnAddPieceCiv_Click: identity documents are type 2.
INSERT INTO TypeDocument (IdTypeDocument, Libelle) VALUES
    (1, 'Photo'),
    (2, 'Pièce d''identité'),
    (3, 'Justificatif de domicile'),
    (4, 'Relevé d''identité bancaire'),
    (5, 'Autre document');

INSERT INTO TypeAdresse (IdTypeAdresse, Libelle) VALUES
    (1, 'Principale'),
    (2, 'Secondaire'),
    (3, 'Professionnelle');

-- Entry types. FrmSelTypeEcriture offers 1 to 5 for manual entries and FrmEcriture starts a new
-- entry with 1; the others are written by the code: 4 contributions ("Cotisation PSP - Auto",
-- "Premier mise PSP"), 5 fees ("Contribution", "Frais sur remb. d'avoir"), 6 loans ("Rglt Prêt",
-- "Retenue Pret - Auto", "Solde prêt"), 7 interest ("Intérêt initial", left out of the gross
-- balance), 8 retirement contributions, 9 credit refunds ("Remb. d'avoir", FrmImpCR.TypeEcr.RembAvoir),
-- 10 regularisations ("Cotisation PSP - Regul", "Retenue - Regul"), 11 "Retenue - T.P",
-- 12 retirement deductions ("Retenue", IdTypeOperation 2).
INSERT INTO TypeEcriture (IdTypeEcriture, Libelle) VALUES
    (1, 'Opération diverse'),
    (2, 'Versement'),
    (3, 'Retrait'),
    (4, 'Cotisation'),
    (5, 'Frais'),
    (6, 'Prêt'),
    (7, 'Intérêt'),
    (8, 'Cotisation retraite'),
    (9, 'Remboursement d''avoir'),
    (10, 'Régularisation'),
    (11, 'Retenue T.P'),
    (12, 'Retenue retraite');

-- FrmTraitMensuel: 1 Prévoyance (PSP), 2 Retraite, 3 Prêt; its colouring also knows 4 Solde.
INSERT INTO TypeOperation (IdTypeOperation, Libelle) VALUES
    (1, 'Prévoyance'),
    (2, 'Retraite'),
    (3, 'Prêt'),
    (4, 'Solde');

INSERT INTO TypeAnalytique (IdTypeAnalytique, IdPersonne, Libelle, NumComtpe, Commentaire) VALUES
    (1, NULL, 'Prévoyance (PSP)', NULL, NULL),
    (2, NULL, 'Retraite FCR', NULL, NULL),
    (3, NULL, 'Prêts', NULL, NULL),
    (4, NULL, 'Fonctionnement', NULL, NULL);

-- FrmRembAvoir: fees by refund type (1 FraisRembPartielPSP1 + PSP2, 2 FraisRembMutation,
-- 3 FraisRembDemExc, 4 FraisRembPretAvoir); it offers IdTypeRemb < 4 ("ni le remb. total ni la
-- sortie"); FrmSoldePret records a loan settled from the credit as type 4.
INSERT INTO TypeRemboursement (IdTypeRemb, Libelle) VALUES
    (1, 'Remboursement partiel'),
    (2, 'Mutation'),
    (3, 'Démission exceptionnelle'),
    (4, 'Solde de prêt par l''avoir'),
    (5, 'Remboursement total'),
    (6, 'Sortie');

-- Payment modes. 2 cheque (FrmRembAvoir default, FrmPretValidation, "... - CHQ" entries);
-- 4 transfer (FrmSoldePret offers 2 and 4 to pay; deductions paid back); 6 payroll deduction,
-- the "Inf." (informatique) amounts ("Cotisation PSP - Auto"); 7 settlement from the member's
-- credit (FrmSoldePret, "with a credit refund"); 1 cash (FrmEcriture's default for a new entry).
INSERT INTO ModeReglement (IdModeReglement, Libelle) VALUES
    (1, 'Espèces'),
    (2, 'Chèque'),
    (3, 'Carte bancaire'),
    (4, 'Virement'),
    (5, 'Prélèvement'),
    (6, 'Retenue sur salaire'),
    (7, 'Compensation sur avoir');

-- FrmPersonne.Boutons.cs: 1 blocks a new loan (awaiting validation); FrmPretValidation sets 2;
-- FrmSoldePret and buy-backs (FrmPret) set 3.
INSERT INTO EtatPret (IdEtatPret, Libelle) VALUES
    (1, 'En attente de validation'),
    (2, 'Validé'),
    (3, 'Soldé');

INSERT INTO EtatRetraiteFCR (IdEtatRetraiteFCR, Libelle) VALUES
    (1, 'En cours'),
    (2, 'Suspendu'),
    (3, 'Résilié');

INSERT INTO TypeRetraiteFCR (IdTypeRetraiteFCR, Libelle) VALUES
    (1, 'Classe 1'),
    (2, 'Classe 2'),
    (3, 'Classe 3');

-- FrmSuiviRetenue counts 2 as disputes and 3 as overpayments; FrmResoLitigeRetenue sets 4.
INSERT INTO EtatRetenue (IdEtatRetenue, Libelle) VALUES
    (1, 'Conforme'),
    (2, 'Litige'),
    (3, 'Trop perçu'),
    (4, 'Résolu');

-- A few places, so that addresses can be entered (FrmAdresse reads VilleGlobal).
INSERT INTO Pays (IdPays, CodePays, CodeIso, NomPays) VALUES
    (1, 'FR', 'FR', 'France');

INSERT INTO Departement (IdDepartement, IdPays, CodeDep, NomDep) VALUES
    (1, 1, '75', 'Paris'),
    (2, 1, '69', 'Rhône'),
    (3, 1, '13', 'Bouches-du-Rhône'),
    (4, 1, '31', 'Haute-Garonne'),
    (5, 1, '33', 'Gironde'),
    (6, 1, '59', 'Nord'),
    (7, 1, '44', 'Loire-Atlantique'),
    (8, 1, '67', 'Bas-Rhin');

INSERT INTO Ville (IdVille, IdDepartement, NomVille) VALUES
    (1, 1, 'Paris'),
    (2, 2, 'Lyon'),
    (3, 3, 'Marseille'),
    (4, 4, 'Toulouse'),
    (5, 5, 'Bordeaux'),
    (6, 6, 'Lille'),
    (7, 7, 'Nantes'),
    (8, 8, 'Strasbourg');

INSERT INTO CodePostal (IdCodePostal, IdVille, CodePostal) VALUES
    (1, 1, '75001'),
    (2, 1, '75015'),
    (3, 2, '69001'),
    (4, 3, '13001'),
    (5, 4, '31000'),
    (6, 5, '33000'),
    (7, 6, '59000'),
    (8, 7, '44000'),
    (9, 8, '67000');

-- The first user: login admin, password admin, administrator.
INSERT INTO Personne (IdPersonne, Personne, Nom, Prenom, IdTitre, Physique) VALUES
    (1, 'Administrateur', 'Administrateur', NULL, NULL, 1);

INSERT INTO Utilisateur (IdUtilisateur, IdPersonne, IdTypeUtil, Login, Pwd, Actif) VALUES
    (1, 1, 1, 'admin', 'admin', 1);
