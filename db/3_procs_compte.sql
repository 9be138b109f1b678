-- NORROLIA: the members' accounts and what feeds them: entries (Operation), loans (Pret) and their
-- instalments (Echeance), retirement contracts (RetraiteFCR), the company record (Societe) with its
-- numbering counters, and the figures of the annual processing.
-- Kinds used (see 2_data.sql): IdTypeOperation 1 PSP, 2 retraite, 3 prêt; IdEtatPret 1 en attente,
-- 2 validé, 3 soldé; IdEtatRetraiteFCR 1 en cours; IdModeReglement 6 payroll deduction.
-- Numbering: Societe.NumPret / NumRembAv hold the NEXT number, shown after their prefix while the
-- counter (CptPret / CptNumRembAv) is on. Ps_GetNumPret and Ps_GetNumRembAv only read it;
-- Ps_AddPret advances NumPret when the new loan takes the number proposed, Ps_UpdNumRembAv
-- advances NumRembAv (FrmRembAvoir calls it once the refund is saved).
SET NAMES utf8mb4;
DELIMITER //

-- ---------------------------------------------------------------------------------------------
-- Operation: entries of the members' accounts
-- ---------------------------------------------------------------------------------------------

-- NULL filters are open. IdRembAvoir is the credit refund whose entry this is; MntRetenue is
-- computed by FrmIntRetenueManuel itself (NULL here).
CREATE PROCEDURE Ps_GetOperation(IN p_IdAdherent INT, IN p_IdOperation INT, IN p_IdTypeOperation INT)
BEGIN
    SELECT o.IdOperation, o.IdAdherent, a.Code,
           COALESCE(p.Personne, CONCAT_WS(' ', p.Prenom, p.Nom)) AS Adherent,
           o.NumPiece, o.Libelle, o.Debit, o.Credit, o.DateOp, o.DateEch,
           o.IdModeReglement, mr.Libelle AS ModeReglement, o.IdTypeOperation, tyo.Libelle AS TypeOperation,
           o.IdTypeEcriture, te.Libelle AS TypeEcriture, o.Commentaire, o.CLettrage AS Clettrage,
           (SELECT MIN(ra.IdRembAvoir) FROM RemboursementAvoir ra WHERE ra.IdOperation = o.IdOperation) AS IdRembAvoir,
           o.IdCompteBanque, CAST(NULL AS DECIMAL(15,2)) AS MntRetenue
    FROM Operation o
    LEFT JOIN Adherent a ON a.IdAdherent = o.IdAdherent
    LEFT JOIN Personne p ON p.IdPersonne = a.IdPersonne
    LEFT JOIN ModeReglement mr ON mr.IdModeReglement = o.IdModeReglement
    LEFT JOIN TypeOperation tyo ON tyo.IdTypeOperation = o.IdTypeOperation
    LEFT JOIN TypeEcriture te ON te.IdTypeEcriture = o.IdTypeEcriture
    WHERE (p_IdAdherent IS NULL OR o.IdAdherent = p_IdAdherent)
      AND (p_IdOperation IS NULL OR o.IdOperation = p_IdOperation)
      AND (p_IdTypeOperation IS NULL OR o.IdTypeOperation = p_IdTypeOperation)
    ORDER BY o.DateOp, o.IdOperation;
END //

CREATE PROCEDURE Ps_AddOperation(IN p_IdAdherent INT, IN p_NumPiece VARCHAR(50), IN p_Libelle VARCHAR(150),
                                 IN p_Debit DECIMAL(19,4), IN p_Credit DECIMAL(19,4), IN p_DateOp DATETIME,
                                 IN p_DateEch DATETIME, IN p_IdModeReglement INT, IN p_IdTypeOperation INT,
                                 IN p_IdTypeEcriture INT, IN p_Commentaire VARCHAR(300), IN p_IdUtilisateur INT)
BEGIN
    INSERT INTO Operation (IdAdherent, NumPiece, Libelle, Debit, Credit, DateOp, DateEch, IdModeReglement,
                           IdTypeOperation, IdTypeEcriture, Commentaire, IdUtilCreation)
    VALUES (p_IdAdherent, p_NumPiece, p_Libelle, COALESCE(p_Debit, 0), COALESCE(p_Credit, 0), p_DateOp, p_DateEch,
            p_IdModeReglement, p_IdTypeOperation, p_IdTypeEcriture, p_Commentaire, p_IdUtilisateur);
    CALL Ps_GetOperation(NULL, LAST_INSERT_ID(), NULL);
END //

CREATE PROCEDURE Ps_UpdOperation(IN p_IdOperation INT, IN p_IdAdherent INT, IN p_NumPiece VARCHAR(50),
                                 IN p_Libelle VARCHAR(150), IN p_Debit DECIMAL(19,4), IN p_Credit DECIMAL(19,4),
                                 IN p_DateOp DATETIME, IN p_DateEch DATETIME, IN p_IdModeReglement INT,
                                 IN p_IdTypeOperation INT, IN p_IdTypeEcriture INT, IN p_Commentaire VARCHAR(300),
                                 IN p_IdUtilisateur INT)
BEGIN
    UPDATE Operation
    SET IdAdherent = p_IdAdherent, NumPiece = p_NumPiece, Libelle = p_Libelle,
        Debit = COALESCE(p_Debit, 0), Credit = COALESCE(p_Credit, 0), DateOp = p_DateOp, DateEch = p_DateEch,
        IdModeReglement = p_IdModeReglement, IdTypeOperation = p_IdTypeOperation,
        IdTypeEcriture = p_IdTypeEcriture, Commentaire = p_Commentaire
    WHERE IdOperation = p_IdOperation;
END //

CREATE PROCEDURE Ps_DelOperation(IN p_IdOperation INT, IN p_IdUtilisateur INT)
BEGIN
    DELETE FROM Operation WHERE IdOperation = p_IdOperation;
END //

-- (Ok INT, Message): 1 = the entry may be deleted. Refused when it is lettered, when it belongs to
-- a credit refund (its entry or its fees), when it paid a loan instalment, or when it is a payroll
-- deduction (mode 6) of a month whose deductions were recorded for that member and account. The
-- reasons are separated by '$' (FrmRelCptAdherent shows one a line).
CREATE PROCEDURE Ps_VerifSuppOperation(IN p_IdOperation INT)
BEGIN
    DECLARE v_Msg VARCHAR(1000) DEFAULT '';
    DECLARE v_Lettrage VARCHAR(50);
    DECLARE v_Liste VARCHAR(500);

    IF NOT EXISTS (SELECT 1 FROM Operation WHERE IdOperation = p_IdOperation) THEN
        SET v_Msg = 'L''écriture n''existe pas.';
    ELSE
        SELECT NULLIF(TRIM(CLettrage), '') INTO v_Lettrage FROM Operation WHERE IdOperation = p_IdOperation;
        IF v_Lettrage IS NOT NULL THEN
            SET v_Msg = CONCAT('L''écriture est lettrée (', v_Lettrage, ').');
        END IF;

        SELECT GROUP_CONCAT(COALESCE(NumRembAv, IdRembAvoir) SEPARATOR ', ') INTO v_Liste
        FROM RemboursementAvoir WHERE IdOperation = p_IdOperation OR IdFrais = p_IdOperation;
        IF v_Liste IS NOT NULL THEN
            SET v_Msg = CONCAT(v_Msg, IF(v_Msg = '', '', '$'), 'L''écriture fait partie du remboursement d''avoir N° ', v_Liste, '.');
        END IF;

        SELECT GROUP_CONCAT(CONCAT(e.Numero, ' du prêt N° ', COALESCE(pr.Numero, e.IdPret)) SEPARATOR ', ') INTO v_Liste
        FROM Echeance e LEFT JOIN Pret pr ON pr.IdPret = e.IdPret
        WHERE e.IdOperation = p_IdOperation;
        IF v_Liste IS NOT NULL THEN
            SET v_Msg = CONCAT(v_Msg, IF(v_Msg = '', '', '$'), 'L''écriture règle l''échéance ', v_Liste, '.');
        END IF;

        SELECT GROUP_CONCAT(DISTINCT DATE_FORMAT(r.MoisRetenue, '%m/%Y') SEPARATOR ', ') INTO v_Liste
        FROM Operation o
        JOIN RetenueDetail rd ON rd.IdAdherent = o.IdAdherent AND rd.IdTypeOperation = o.IdTypeOperation
        JOIN Retenue r ON r.IdRetenue = rd.IdRetenue
        WHERE o.IdOperation = p_IdOperation AND o.IdModeReglement = 6
          AND DATE_FORMAT(r.MoisRetenue, '%Y%m') = DATE_FORMAT(o.DateOp, '%Y%m');
        IF v_Liste IS NOT NULL THEN
            SET v_Msg = CONCAT(v_Msg, IF(v_Msg = '', '', '$'), 'L''écriture fait partie des retenues traitées de ', v_Liste, '.');
        END IF;
    END IF;
    SELECT CAST(IF(v_Msg = '', 1, 0) AS INT) AS Ok, v_Msg AS Message;
END //

-- (Ok INT, Message): 1 = the entry may be modified. Refused when it is lettered or when it is a
-- payroll deduction of a recorded month (as Ps_VerifModifOperationBanque); reasons separated by '$'.
CREATE PROCEDURE Ps_VerifModifOperation(IN p_IdOperation INT)
BEGIN
    DECLARE v_Msg VARCHAR(1000) DEFAULT '';
    DECLARE v_Lettrage VARCHAR(50);
    DECLARE v_Liste VARCHAR(500);

    IF NOT EXISTS (SELECT 1 FROM Operation WHERE IdOperation = p_IdOperation) THEN
        SET v_Msg = 'L''écriture n''existe pas.';
    ELSE
        SELECT NULLIF(TRIM(CLettrage), '') INTO v_Lettrage FROM Operation WHERE IdOperation = p_IdOperation;
        IF v_Lettrage IS NOT NULL THEN
            SET v_Msg = CONCAT('L''écriture est lettrée (', v_Lettrage, ').');
        END IF;

        SELECT GROUP_CONCAT(DISTINCT DATE_FORMAT(r.MoisRetenue, '%m/%Y') SEPARATOR ', ') INTO v_Liste
        FROM Operation o
        JOIN RetenueDetail rd ON rd.IdAdherent = o.IdAdherent AND rd.IdTypeOperation = o.IdTypeOperation
        JOIN Retenue r ON r.IdRetenue = rd.IdRetenue
        WHERE o.IdOperation = p_IdOperation AND o.IdModeReglement = 6
          AND DATE_FORMAT(r.MoisRetenue, '%Y%m') = DATE_FORMAT(o.DateOp, '%Y%m');
        IF v_Liste IS NOT NULL THEN
            SET v_Msg = CONCAT(v_Msg, IF(v_Msg = '', '', '$'), 'L''écriture fait partie des retenues traitées de ', v_Liste, '.');
        END IF;
    END IF;
    SELECT CAST(IF(v_Msg = '', 1, 0) AS INT) AS Ok, v_Msg AS Message;
END //

-- ---------------------------------------------------------------------------------------------
-- Pret (NbEcheance = NbMensualite, under the name FrmPersonne's grid uses)
-- ---------------------------------------------------------------------------------------------

CREATE PROCEDURE Ps_GetPret(IN p_IdPret INT, IN p_IdAdherent INT)
BEGIN
    SELECT pr.IdPret, pr.IdAdherent, a.Code, COALESCE(p.Personne, CONCAT_WS(' ', p.Prenom, p.Nom)) AS Adherent,
           pr.Numero, pr.IdEtatPret, ep.Libelle AS EtatPret, pr.IdModeReglement, mr.Libelle AS ModeReglement,
           pr.NbMensualite, pr.NbMensualite AS NbEcheance, pr.NbMoisReport, pr.NbEchRestante,
           pr.DateDemande, pr.DateValidation, pr.DateDebEch, pr.DateDernEch,
           pr.Montant, pr.MntRachat, pr.Fonctionnement, pr.MntAssurance, pr.FraisAssurance,
           pr.TauxInteret, pr.MntInteret, pr.TauxInteretSup, pr.MntInteretSup, pr.MntEcheance, pr.MntResteNet,
           pr.IdAncienPret, pr.NumAncienPret, pr.IdOpBQ
    FROM Pret pr
    LEFT JOIN Adherent a ON a.IdAdherent = pr.IdAdherent
    LEFT JOIN Personne p ON p.IdPersonne = a.IdPersonne
    LEFT JOIN EtatPret ep ON ep.IdEtatPret = pr.IdEtatPret
    LEFT JOIN ModeReglement mr ON mr.IdModeReglement = pr.IdModeReglement
    WHERE (p_IdPret IS NULL OR pr.IdPret = p_IdPret)
      AND (p_IdAdherent IS NULL OR pr.IdAdherent = p_IdAdherent)
    ORDER BY pr.IdAdherent, pr.DateDemande, pr.IdPret;
END //

-- Loans in progress: validated and not settled (IdEtatPret 2), the latest first (FrmCahierPretRemb
-- shows the first row).
CREATE PROCEDURE Ps_GetPretEnCours(IN p_IdAdherent INT)
BEGIN
    SELECT pr.IdPret, pr.IdAdherent, a.Code, COALESCE(p.Personne, CONCAT_WS(' ', p.Prenom, p.Nom)) AS Adherent,
           pr.Numero, pr.IdEtatPret, ep.Libelle AS EtatPret, pr.IdModeReglement, mr.Libelle AS ModeReglement,
           pr.NbMensualite, pr.NbMensualite AS NbEcheance, pr.NbMoisReport, pr.NbEchRestante,
           pr.DateDemande, pr.DateValidation, pr.DateDebEch, pr.DateDernEch,
           pr.Montant, pr.MntRachat, pr.Fonctionnement, pr.MntAssurance, pr.FraisAssurance,
           pr.TauxInteret, pr.MntInteret, pr.TauxInteretSup, pr.MntInteretSup, pr.MntEcheance, pr.MntResteNet,
           pr.IdAncienPret, pr.NumAncienPret, pr.IdOpBQ
    FROM Pret pr
    LEFT JOIN Adherent a ON a.IdAdherent = pr.IdAdherent
    LEFT JOIN Personne p ON p.IdPersonne = a.IdPersonne
    LEFT JOIN EtatPret ep ON ep.IdEtatPret = pr.IdEtatPret
    LEFT JOIN ModeReglement mr ON mr.IdModeReglement = pr.IdModeReglement
    WHERE pr.IdEtatPret = 2
      AND (p_IdAdherent IS NULL OR pr.IdAdherent = p_IdAdherent)
    ORDER BY pr.DateValidation DESC, pr.DateDemande DESC, pr.IdPret DESC;
END //

-- Loans pending for the monthly processing (FrmTraitMensuel): awaiting validation (IdEtatPret 1),
-- or validated with their first instalment in the current month or later (not deducted yet).
CREATE PROCEDURE Ps_GetPretEnAttente(IN p_IdAdherent INT)
BEGIN
    DECLARE v_Mois DATETIME DEFAULT CAST(DATE_FORMAT(CURDATE(), '%Y-%m-01') AS DATETIME);

    SELECT pr.IdPret, pr.IdAdherent, a.Code, COALESCE(p.Personne, CONCAT_WS(' ', p.Prenom, p.Nom)) AS Adherent,
           pr.Numero, pr.IdEtatPret, ep.Libelle AS EtatPret, pr.DateDebEch, pr.MntEcheance
    FROM Pret pr
    JOIN Adherent a ON a.IdAdherent = pr.IdAdherent
    LEFT JOIN Personne p ON p.IdPersonne = a.IdPersonne
    LEFT JOIN EtatPret ep ON ep.IdEtatPret = pr.IdEtatPret
    WHERE (pr.IdEtatPret = 1 OR (pr.IdEtatPret = 2 AND pr.DateDebEch >= v_Mois))
      AND (p_IdAdherent IS NULL OR pr.IdAdherent = p_IdAdherent)
    ORDER BY pr.IdEtatPret, pr.DateDebEch, p.Nom, p.Prenom;
END //

-- When the counter is on and the new loan's Numero is the number Ps_GetNumPret proposes, the
-- counter moves on by one.
CREATE PROCEDURE Ps_AddPret(IN p_IdAdherent INT, IN p_Numero VARCHAR(50), IN p_IdEtatPret INT, IN p_IdModeReglement INT,
                            IN p_NbMensualite INT, IN p_NbMoisReport INT, IN p_NbEchRestante INT,
                            IN p_DateDemande DATETIME, IN p_DateValidation DATETIME, IN p_DateDebEch DATETIME,
                            IN p_DateDernEch DATETIME, IN p_Montant DECIMAL(19,4), IN p_MntRachat DECIMAL(19,4),
                            IN p_Fonctionnement DECIMAL(19,4), IN p_MntAssurance DECIMAL(19,4),
                            IN p_FraisAssurance DECIMAL(19,4), IN p_TauxInteret DECIMAL(19,4),
                            IN p_MntInteret DECIMAL(19,4), IN p_TauxInteretSup DECIMAL(19,4),
                            IN p_MntInteretSup DECIMAL(19,4), IN p_MntEcheance DECIMAL(19,4),
                            IN p_MntResteNet DECIMAL(19,4), IN p_IdAncienPret INT, IN p_NumAncienPret VARCHAR(50),
                            IN p_IdOpBQ INT, IN p_IdUtilisateur INT)
BEGIN
    DECLARE v_Id INT;

    INSERT INTO Pret (IdAdherent, Numero, IdEtatPret, IdModeReglement, NbMensualite, NbMoisReport, NbEchRestante,
                      DateDemande, DateValidation, DateDebEch, DateDernEch, Montant, MntRachat, Fonctionnement,
                      MntAssurance, FraisAssurance, TauxInteret, MntInteret, TauxInteretSup, MntInteretSup,
                      MntEcheance, MntResteNet, IdAncienPret, NumAncienPret, IdOpBQ)
    VALUES (p_IdAdherent, p_Numero, p_IdEtatPret, p_IdModeReglement, p_NbMensualite, p_NbMoisReport, p_NbEchRestante,
            p_DateDemande, p_DateValidation, p_DateDebEch, p_DateDernEch, p_Montant, p_MntRachat, p_Fonctionnement,
            p_MntAssurance, p_FraisAssurance, p_TauxInteret, p_MntInteret, p_TauxInteretSup, p_MntInteretSup,
            p_MntEcheance, p_MntResteNet, p_IdAncienPret, p_NumAncienPret, p_IdOpBQ);
    SET v_Id = LAST_INSERT_ID();

    UPDATE Societe
    SET NumPret = COALESCE(NumPret, 1) + 1
    WHERE CptPret = 1 AND p_Numero IS NOT NULL
      AND TRIM(p_Numero) = CONCAT(COALESCE(PrefixNumPret, ''), COALESCE(NumPret, 1));

    CALL Ps_GetPret(v_Id, NULL);
END //

CREATE PROCEDURE Ps_UpdPret(IN p_IdPret INT, IN p_IdAdherent INT, IN p_Numero VARCHAR(50), IN p_IdEtatPret INT,
                            IN p_IdModeReglement INT, IN p_NbMensualite INT, IN p_NbMoisReport INT,
                            IN p_NbEchRestante INT, IN p_DateDemande DATETIME, IN p_DateValidation DATETIME,
                            IN p_DateDebEch DATETIME, IN p_DateDernEch DATETIME, IN p_Montant DECIMAL(19,4),
                            IN p_MntRachat DECIMAL(19,4), IN p_Fonctionnement DECIMAL(19,4),
                            IN p_MntAssurance DECIMAL(19,4), IN p_FraisAssurance DECIMAL(19,4),
                            IN p_TauxInteret DECIMAL(19,4), IN p_MntInteret DECIMAL(19,4),
                            IN p_TauxInteretSup DECIMAL(19,4), IN p_MntInteretSup DECIMAL(19,4),
                            IN p_MntEcheance DECIMAL(19,4), IN p_MntResteNet DECIMAL(19,4), IN p_IdAncienPret INT,
                            IN p_NumAncienPret VARCHAR(50), IN p_IdOpBQ INT, IN p_IdUtilisateur INT)
BEGIN
    UPDATE Pret
    SET IdAdherent = p_IdAdherent, Numero = p_Numero, IdEtatPret = p_IdEtatPret, IdModeReglement = p_IdModeReglement,
        NbMensualite = p_NbMensualite, NbMoisReport = p_NbMoisReport, NbEchRestante = p_NbEchRestante,
        DateDemande = p_DateDemande, DateValidation = p_DateValidation, DateDebEch = p_DateDebEch,
        DateDernEch = p_DateDernEch, Montant = p_Montant, MntRachat = p_MntRachat, Fonctionnement = p_Fonctionnement,
        MntAssurance = p_MntAssurance, FraisAssurance = p_FraisAssurance, TauxInteret = p_TauxInteret,
        MntInteret = p_MntInteret, TauxInteretSup = p_TauxInteretSup, MntInteretSup = p_MntInteretSup,
        MntEcheance = p_MntEcheance, MntResteNet = p_MntResteNet, IdAncienPret = p_IdAncienPret,
        NumAncienPret = p_NumAncienPret, IdOpBQ = p_IdOpBQ
    WHERE IdPret = p_IdPret;
END //

-- The loan goes with its instalments and its temporary payment modes.
CREATE PROCEDURE Ps_DelPret(IN p_IdPret INT, IN p_IdUtilisateur INT)
BEGIN
    DELETE FROM Echeance WHERE IdPret = p_IdPret;
    DELETE FROM ModifTempModeReglementPret WHERE IdPret = p_IdPret;
    DELETE FROM Pret WHERE IdPret = p_IdPret;
END //

-- (NumPret VARCHAR): the number the next loan takes, prefix + Societe.NumPret; NULL (the class
-- reads "") when the company does not number its loans. It does not advance the counter.
CREATE PROCEDURE Ps_GetNumPret()
BEGIN
    SELECT IF(CptPret = 1, CONCAT(COALESCE(PrefixNumPret, ''), COALESCE(NumPret, 1)), NULL) AS NumPret
    FROM Societe
    ORDER BY IdSociete
    LIMIT 1;
END //

-- (SoldeRestantDu DECIMAL, Numero INT): what is left to repay on the loan, the sum of its unpaid
-- instalments (Solde = 0), and the number of the next unpaid instalment (NULL when all are paid).
CREATE PROCEDURE Ps_GetSoldeRestantDu(IN p_IdPret INT)
BEGIN
    SELECT CAST(COALESCE(SUM(CASE WHEN e.Solde = 0 THEN e.Montant END), 0) AS DECIMAL(15,2)) AS SoldeRestantDu,
           CAST(MIN(CASE WHEN e.Solde = 0 THEN e.Numero END) AS INT) AS Numero
    FROM Echeance e
    WHERE e.IdPret = p_IdPret;
END //

-- ---------------------------------------------------------------------------------------------
-- Echeance
-- ---------------------------------------------------------------------------------------------

-- The columns of the typed Echeance table only: FrmPersonne copies FrmPret's schedule into the
-- table this fills, column by column.
CREATE PROCEDURE Ps_GetEcheance(IN p_IdEcheance INT, IN p_IdPret INT, IN p_IdAdherent INT)
BEGIN
    SELECT e.IdEcheance, e.IdPret, e.Numero, e.Montant, e.DateEcheance, e.SoldeRestantDu, e.Solde, e.IdOperation
    FROM Echeance e
    LEFT JOIN Pret pr ON pr.IdPret = e.IdPret
    WHERE (p_IdEcheance IS NULL OR e.IdEcheance = p_IdEcheance)
      AND (p_IdPret IS NULL OR e.IdPret = p_IdPret)
      AND (p_IdAdherent IS NULL OR pr.IdAdherent = p_IdAdherent)
    ORDER BY e.IdPret, e.Numero, e.IdEcheance;
END //

CREATE PROCEDURE Ps_AddEcheance(IN p_IdPret INT, IN p_Numero INT, IN p_Montant DECIMAL(19,4), IN p_DateEcheance DATETIME,
                                IN p_SoldeRestantDu DECIMAL(19,4), IN p_Solde TINYINT(1), IN p_IdOperation INT,
                                IN p_IdUtilisateur INT)
BEGIN
    INSERT INTO Echeance (IdPret, Numero, Montant, DateEcheance, SoldeRestantDu, Solde, IdOperation)
    VALUES (p_IdPret, p_Numero, p_Montant, p_DateEcheance, p_SoldeRestantDu, COALESCE(p_Solde, 0), p_IdOperation);
    CALL Ps_GetEcheance(LAST_INSERT_ID(), NULL, NULL);
END //

CREATE PROCEDURE Ps_UpdEcheance(IN p_IdEcheance INT, IN p_IdPret INT, IN p_Numero INT, IN p_Montant DECIMAL(19,4),
                                IN p_DateEcheance DATETIME, IN p_SoldeRestantDu DECIMAL(19,4), IN p_Solde TINYINT(1),
                                IN p_IdOperation INT, IN p_IdUtilisateur INT)
BEGIN
    UPDATE Echeance
    SET IdPret = p_IdPret, Numero = p_Numero, Montant = p_Montant, DateEcheance = p_DateEcheance,
        SoldeRestantDu = p_SoldeRestantDu, Solde = COALESCE(p_Solde, 0), IdOperation = p_IdOperation
    WHERE IdEcheance = p_IdEcheance;
END //

CREATE PROCEDURE Ps_DelEcheance(IN p_IdEcheance INT, IN p_IdUtilisateur INT)
BEGIN
    DELETE FROM Echeance WHERE IdEcheance = p_IdEcheance;
END //

-- ---------------------------------------------------------------------------------------------
-- RetraiteFCR (Cotisant: the co-contributor's name, NULL when the member pays himself)
-- ---------------------------------------------------------------------------------------------

CREATE PROCEDURE Ps_GetRetraiteFCR(IN p_IdAdherent INT, IN p_IdRetraiteFCR INT)
BEGIN
    SELECT r.IdRetraiteFCR, r.IdAdherent, a.Code, COALESCE(p.Personne, CONCAT_WS(' ', p.Prenom, p.Nom)) AS Adherent,
           r.NumContrat, r.IdEtatRetraiteFCR, er.Libelle AS EtatRetraiteFCR,
           r.IdTypeRetraiteFCR, tr.Libelle AS TypeRetraiteFCR, r.IdModeReglement, mr.Libelle AS ModeReglement,
           r.DateSouscription, r.MntCotisation, r.IdCotisant,
           CASE WHEN r.IdCotisant IS NOT NULL THEN COALESCE(pc.Personne, CONCAT_WS(' ', pc.Prenom, pc.Nom)) END AS Cotisant,
           r.DateApplication
    FROM RetraiteFCR r
    LEFT JOIN Adherent a ON a.IdAdherent = r.IdAdherent
    LEFT JOIN Personne p ON p.IdPersonne = a.IdPersonne
    LEFT JOIN Personne pc ON pc.IdPersonne = r.IdCotisant
    LEFT JOIN EtatRetraiteFCR er ON er.IdEtatRetraiteFCR = r.IdEtatRetraiteFCR
    LEFT JOIN TypeRetraiteFCR tr ON tr.IdTypeRetraiteFCR = r.IdTypeRetraiteFCR
    LEFT JOIN ModeReglement mr ON mr.IdModeReglement = r.IdModeReglement
    WHERE (p_IdAdherent IS NULL OR r.IdAdherent = p_IdAdherent)
      AND (p_IdRetraiteFCR IS NULL OR r.IdRetraiteFCR = p_IdRetraiteFCR)
    ORDER BY r.IdAdherent, r.DateSouscription, r.IdRetraiteFCR;
END //

-- Contracts pending for the monthly processing (FrmTraitMensuel): in force (état 1) and subscribed
-- in the current month or later, i.e. whose contributions start now or later.
CREATE PROCEDURE Ps_GetRetraitFCREnAttente(IN p_IdAdherent INT)
BEGIN
    DECLARE v_Mois DATETIME DEFAULT CAST(DATE_FORMAT(CURDATE(), '%Y-%m-01') AS DATETIME);

    SELECT r.IdRetraiteFCR, r.IdAdherent, a.Code, COALESCE(p.Personne, CONCAT_WS(' ', p.Prenom, p.Nom)) AS Adherent,
           r.NumContrat, r.IdTypeRetraiteFCR, tr.Libelle AS TypeRetraiteFCR, r.DateSouscription, r.MntCotisation
    FROM RetraiteFCR r
    JOIN Adherent a ON a.IdAdherent = r.IdAdherent
    LEFT JOIN Personne p ON p.IdPersonne = a.IdPersonne
    LEFT JOIN TypeRetraiteFCR tr ON tr.IdTypeRetraiteFCR = r.IdTypeRetraiteFCR
    WHERE r.IdEtatRetraiteFCR = 1 AND r.DateSouscription >= v_Mois
      AND (p_IdAdherent IS NULL OR r.IdAdherent = p_IdAdherent)
    ORDER BY r.DateSouscription, p.Nom, p.Prenom;
END //

CREATE PROCEDURE Ps_AddRetraiteFCR(IN p_IdAdherent INT, IN p_NumContrat VARCHAR(50), IN p_IdEtatRetraiteFCR INT,
                                   IN p_IdTypeRetraiteFCR INT, IN p_IdModeReglement INT, IN p_DateSouscription DATETIME,
                                   IN p_MntCotisation DECIMAL(19,4), IN p_IdCotisant INT, IN p_IdUtilisateur INT)
BEGIN
    INSERT INTO RetraiteFCR (IdAdherent, NumContrat, IdEtatRetraiteFCR, IdTypeRetraiteFCR, IdModeReglement,
                             DateSouscription, MntCotisation, IdCotisant)
    VALUES (p_IdAdherent, p_NumContrat, p_IdEtatRetraiteFCR, p_IdTypeRetraiteFCR, p_IdModeReglement,
            p_DateSouscription, p_MntCotisation, p_IdCotisant);
    CALL Ps_GetRetraiteFCR(NULL, LAST_INSERT_ID());
END //

CREATE PROCEDURE Ps_UpdRetraiteFCR(IN p_IdRetraiteFCR INT, IN p_IdAdherent INT, IN p_NumContrat VARCHAR(50),
                                   IN p_IdEtatRetraiteFCR INT, IN p_IdTypeRetraiteFCR INT, IN p_IdModeReglement INT,
                                   IN p_DateSouscription DATETIME, IN p_MntCotisation DECIMAL(19,4), IN p_IdCotisant INT,
                                   IN p_IdUtilisateur INT)
BEGIN
    UPDATE RetraiteFCR
    SET IdAdherent = p_IdAdherent, NumContrat = p_NumContrat, IdEtatRetraiteFCR = p_IdEtatRetraiteFCR,
        IdTypeRetraiteFCR = p_IdTypeRetraiteFCR, IdModeReglement = p_IdModeReglement,
        DateSouscription = p_DateSouscription, MntCotisation = p_MntCotisation, IdCotisant = p_IdCotisant
    WHERE IdRetraiteFCR = p_IdRetraiteFCR;
END //

-- The contract goes with its scheduled changes.
CREATE PROCEDURE Ps_DelRetraiteFCR(IN p_IdRetraiteFCR INT, IN p_IdUtilisateur INT)
BEGIN
    DELETE FROM MAJMontantRetraite WHERE IdRetraiteFCR = p_IdRetraiteFCR;
    DELETE FROM ModifTempModeReglementRetraite WHERE IdRetraiteFCR = p_IdRetraiteFCR;
    DELETE FROM RetraiteFCR WHERE IdRetraiteFCR = p_IdRetraiteFCR;
END //

-- ---------------------------------------------------------------------------------------------
-- Societe: the fund's own record (one row; never deleted)
-- ---------------------------------------------------------------------------------------------

CREATE PROCEDURE Ps_GetSociete()
BEGIN
    SELECT IdSociete, IdPersonne, LoginSMTP, PwdSMTP, SrvSMTP, PortSMTP,
           CptPret, PrefixNumPret, NumPret, CptAdherent, PrefixNumAdherent, NumAdherent,
           CptNumRembAv, PrefixNumRembAv, NumRembAv,
           PSPMntContribution, PSP1ErMise, PSPTauxInteret, PSPFraisFct, PSPCotisMin, PSPCotisMax,
           PretTxIntNormal, PretTxIntSupp, PretTaxeAss, PretFraisFct,
           FraisRembPretAvoir, FraisRembMutation, FraisRembDemExc, FraisRembPartielPSP1, FraisRembPartielPSP2,
           FraisFct, IdCBRetenue, IdCBCHQPret
    FROM Societe
    ORDER BY IdSociete;
END //

CREATE PROCEDURE Ps_AddSociete(IN p_IdPersonne INT, IN p_LoginSMTP VARCHAR(50), IN p_PwdSMTP VARCHAR(50),
                               IN p_SrvSMTP VARCHAR(50), IN p_PortSMTP INT, IN p_CptPret TINYINT(1),
                               IN p_PrefixNumPret VARCHAR(50), IN p_NumPret INT, IN p_CptAdherent TINYINT(1),
                               IN p_PrefixNumAdherent VARCHAR(50), IN p_NumAdherent INT, IN p_CptNumRembAv TINYINT(1),
                               IN p_PrefixNumRembAv VARCHAR(50), IN p_NumRembAv INT,
                               IN p_PSPMntContribution DECIMAL(19,4), IN p_PSP1ErMise DECIMAL(19,4),
                               IN p_PSPTauxInteret DECIMAL(19,4), IN p_PSPFraisFct DECIMAL(19,4),
                               IN p_PSPCotisMin DECIMAL(19,4), IN p_PSPCotisMax DECIMAL(19,4),
                               IN p_PretTxIntNormal DECIMAL(19,4), IN p_PretTxIntSupp DECIMAL(19,4),
                               IN p_PretTaxeAss DECIMAL(19,4), IN p_PretFraisFct DECIMAL(19,4),
                               IN p_FraisRembPretAvoir DECIMAL(19,4), IN p_FraisRembMutation DECIMAL(19,4),
                               IN p_FraisRembDemExc DECIMAL(19,4), IN p_FraisRembPartielPSP1 DECIMAL(19,4),
                               IN p_FraisRembPartielPSP2 DECIMAL(19,4), IN p_FraisFct DECIMAL(19,4),
                               IN p_IdCBRetenue INT, IN p_IdCBCHQPret INT, IN p_IdUtilisateur INT)
BEGIN
    INSERT INTO Societe (IdPersonne, LoginSMTP, PwdSMTP, SrvSMTP, PortSMTP, CptPret, PrefixNumPret, NumPret,
                         CptAdherent, PrefixNumAdherent, NumAdherent, CptNumRembAv, PrefixNumRembAv, NumRembAv,
                         PSPMntContribution, PSP1ErMise, PSPTauxInteret, PSPFraisFct, PSPCotisMin, PSPCotisMax,
                         PretTxIntNormal, PretTxIntSupp, PretTaxeAss, PretFraisFct, FraisRembPretAvoir,
                         FraisRembMutation, FraisRembDemExc, FraisRembPartielPSP1, FraisRembPartielPSP2, FraisFct,
                         IdCBRetenue, IdCBCHQPret)
    VALUES (p_IdPersonne, p_LoginSMTP, p_PwdSMTP, p_SrvSMTP, p_PortSMTP, COALESCE(p_CptPret, 1), p_PrefixNumPret,
            p_NumPret, COALESCE(p_CptAdherent, 1), p_PrefixNumAdherent, p_NumAdherent, COALESCE(p_CptNumRembAv, 1),
            p_PrefixNumRembAv, p_NumRembAv, p_PSPMntContribution, p_PSP1ErMise, p_PSPTauxInteret, p_PSPFraisFct,
            p_PSPCotisMin, p_PSPCotisMax, p_PretTxIntNormal, p_PretTxIntSupp, p_PretTaxeAss, p_PretFraisFct,
            p_FraisRembPretAvoir, p_FraisRembMutation, p_FraisRembDemExc, p_FraisRembPartielPSP1,
            p_FraisRembPartielPSP2, p_FraisFct, p_IdCBRetenue, p_IdCBCHQPret);
    SELECT IdSociete, IdPersonne, LoginSMTP, PwdSMTP, SrvSMTP, PortSMTP,
           CptPret, PrefixNumPret, NumPret, CptAdherent, PrefixNumAdherent, NumAdherent,
           CptNumRembAv, PrefixNumRembAv, NumRembAv,
           PSPMntContribution, PSP1ErMise, PSPTauxInteret, PSPFraisFct, PSPCotisMin, PSPCotisMax,
           PretTxIntNormal, PretTxIntSupp, PretTaxeAss, PretFraisFct,
           FraisRembPretAvoir, FraisRembMutation, FraisRembDemExc, FraisRembPartielPSP1, FraisRembPartielPSP2,
           FraisFct, IdCBRetenue, IdCBCHQPret
    FROM Societe
    WHERE IdSociete = LAST_INSERT_ID();
END //

CREATE PROCEDURE Ps_UpdSociete(IN p_IdSociete INT, IN p_IdPersonne INT, IN p_LoginSMTP VARCHAR(50),
                               IN p_PwdSMTP VARCHAR(50), IN p_SrvSMTP VARCHAR(50), IN p_PortSMTP INT,
                               IN p_CptPret TINYINT(1), IN p_PrefixNumPret VARCHAR(50), IN p_NumPret INT,
                               IN p_CptAdherent TINYINT(1), IN p_PrefixNumAdherent VARCHAR(50), IN p_NumAdherent INT,
                               IN p_CptNumRembAv TINYINT(1), IN p_PrefixNumRembAv VARCHAR(50), IN p_NumRembAv INT,
                               IN p_PSPMntContribution DECIMAL(19,4), IN p_PSP1ErMise DECIMAL(19,4),
                               IN p_PSPTauxInteret DECIMAL(19,4), IN p_PSPFraisFct DECIMAL(19,4),
                               IN p_PSPCotisMin DECIMAL(19,4), IN p_PSPCotisMax DECIMAL(19,4),
                               IN p_PretTxIntNormal DECIMAL(19,4), IN p_PretTxIntSupp DECIMAL(19,4),
                               IN p_PretTaxeAss DECIMAL(19,4), IN p_PretFraisFct DECIMAL(19,4),
                               IN p_FraisRembPretAvoir DECIMAL(19,4), IN p_FraisRembMutation DECIMAL(19,4),
                               IN p_FraisRembDemExc DECIMAL(19,4), IN p_FraisRembPartielPSP1 DECIMAL(19,4),
                               IN p_FraisRembPartielPSP2 DECIMAL(19,4), IN p_FraisFct DECIMAL(19,4),
                               IN p_IdCBRetenue INT, IN p_IdCBCHQPret INT, IN p_IdUtilisateur INT)
BEGIN
    UPDATE Societe
    SET IdPersonne = p_IdPersonne, LoginSMTP = p_LoginSMTP, PwdSMTP = p_PwdSMTP, SrvSMTP = p_SrvSMTP,
        PortSMTP = p_PortSMTP, CptPret = COALESCE(p_CptPret, CptPret), PrefixNumPret = p_PrefixNumPret,
        NumPret = p_NumPret, CptAdherent = COALESCE(p_CptAdherent, CptAdherent),
        PrefixNumAdherent = p_PrefixNumAdherent, NumAdherent = p_NumAdherent,
        CptNumRembAv = COALESCE(p_CptNumRembAv, CptNumRembAv), PrefixNumRembAv = p_PrefixNumRembAv,
        NumRembAv = p_NumRembAv, PSPMntContribution = p_PSPMntContribution, PSP1ErMise = p_PSP1ErMise,
        PSPTauxInteret = p_PSPTauxInteret, PSPFraisFct = p_PSPFraisFct, PSPCotisMin = p_PSPCotisMin,
        PSPCotisMax = p_PSPCotisMax, PretTxIntNormal = p_PretTxIntNormal, PretTxIntSupp = p_PretTxIntSupp,
        PretTaxeAss = p_PretTaxeAss, PretFraisFct = p_PretFraisFct, FraisRembPretAvoir = p_FraisRembPretAvoir,
        FraisRembMutation = p_FraisRembMutation, FraisRembDemExc = p_FraisRembDemExc,
        FraisRembPartielPSP1 = p_FraisRembPartielPSP1, FraisRembPartielPSP2 = p_FraisRembPartielPSP2,
        FraisFct = p_FraisFct, IdCBRetenue = p_IdCBRetenue, IdCBCHQPret = p_IdCBCHQPret
    WHERE IdSociete = p_IdSociete;
END //

-- (NumRembAv VARCHAR): the number the next credit refund takes, prefix + Societe.NumRembAv; NULL
-- when the company does not number its refunds (FrmRembAvoir then shows none).
CREATE PROCEDURE Ps_GetNumRembAv()
BEGIN
    SELECT IF(CptNumRembAv = 1, CONCAT(COALESCE(PrefixNumRembAv, ''), COALESCE(NumRembAv, 1)), NULL) AS NumRembAv
    FROM Societe
    ORDER BY IdSociete
    LIMIT 1;
END //

-- Advances the refund counter by one (while it is on); no result.
CREATE PROCEDURE Ps_UpdNumRembAv(IN p_IdUtilisateur INT)
BEGIN
    UPDATE Societe
    SET NumRembAv = COALESCE(NumRembAv, 1) + 1
    WHERE CptNumRembAv = 1;
END //

-- ---------------------------------------------------------------------------------------------
-- Figures of the annual processing (FrmTraitementAnnuel), at the end of year p_Annee (this year
-- when NULL), i.e. every dated row before 1 January of the next year:
--   SoldeBanque      total of the balances (Credit - Debit) of the company's bank accounts
--   PretRestantDu    instalments of validated loans (validated before the year end, state 2 or
--                    since settled, 3) not paid at the year end: Solde = 0, or paid by an entry
--                    dated after it (an instalment paid without entry counts as paid on its date)
--   Capital          SoldeBanque + PretRestantDu: what the fund holds
--   AvoirSocetaire   total of the members' PSP balances (account 1, Credit - Debit)
--   InteretBrut      Capital - AvoirSocetaire: what the fund holds beyond the members' PSP credit
--   FondBloques      total of the members' retirement balances (account 2, Credit - Debit),
--                    money held for the retirement contracts, not to be shared out
--   InteretARepartir InteretBrut - FondBloques
--   TauxInteret      InteretARepartir / AvoirSocetaire x 100 (the screen shows this division in
--                    its "Taux d'intérêt" group); NULL when AvoirSocetaire is 0
-- ---------------------------------------------------------------------------------------------

CREATE PROCEDURE Ps_GetSoldePreTraitementAnnuel(IN p_Annee INT)
BEGIN
    DECLARE v_Fin DATETIME DEFAULT CAST(MAKEDATE(COALESCE(p_Annee, YEAR(CURDATE())), 1) AS DATETIME) + INTERVAL 1 YEAR;
    DECLARE v_SoldeBanque DECIMAL(15,2) DEFAULT 0;
    DECLARE v_PretRestantDu DECIMAL(15,2) DEFAULT 0;
    DECLARE v_Avoir DECIMAL(15,2) DEFAULT 0;
    DECLARE v_FondBloques DECIMAL(15,2) DEFAULT 0;

    SELECT COALESCE(SUM(ob.Credit - ob.Debit), 0) INTO v_SoldeBanque
    FROM OperationBanque ob
    JOIN CompteBancaire cb ON cb.IdCompteBancaire = ob.IdCompteBancaire
    WHERE cb.IdPersonne = (SELECT s.IdPersonne FROM Societe s ORDER BY s.IdSociete LIMIT 1)
      AND ob.DateOp < v_Fin;

    SELECT COALESCE(SUM(e.Montant), 0) INTO v_PretRestantDu
    FROM Echeance e
    JOIN Pret pr ON pr.IdPret = e.IdPret
    LEFT JOIN Operation o ON o.IdOperation = e.IdOperation
    WHERE pr.IdEtatPret IN (2, 3)
      AND COALESCE(pr.DateValidation, pr.DateDebEch, pr.DateDemande, v_Fin - INTERVAL 1 DAY) < v_Fin
      AND (e.Solde = 0 OR COALESCE(o.DateOp, e.DateEcheance) >= v_Fin);

    SELECT COALESCE(SUM(CASE WHEN o.IdTypeOperation = 1 THEN o.Credit - o.Debit END), 0),
           COALESCE(SUM(CASE WHEN o.IdTypeOperation = 2 THEN o.Credit - o.Debit END), 0)
    INTO v_Avoir, v_FondBloques
    FROM Operation o
    WHERE o.DateOp < v_Fin;

    SELECT v_SoldeBanque AS SoldeBanque,
           v_PretRestantDu AS PretRestantDu,
           CAST(v_SoldeBanque + v_PretRestantDu AS DECIMAL(15,2)) AS Capital,
           v_Avoir AS AvoirSocetaire,
           CAST(v_SoldeBanque + v_PretRestantDu - v_Avoir AS DECIMAL(15,2)) AS InteretBrut,
           v_FondBloques AS FondBloques,
           CAST(v_SoldeBanque + v_PretRestantDu - v_Avoir - v_FondBloques AS DECIMAL(15,2)) AS InteretARepartir,
           CAST(IF(v_Avoir = 0, NULL,
                   ROUND((v_SoldeBanque + v_PretRestantDu - v_Avoir - v_FondBloques) / v_Avoir * 100, 4))
                AS DECIMAL(15,4)) AS TauxInteret;
END //

DELIMITER ;
