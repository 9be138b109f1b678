-- NORROLIA: the members (Adherent), their balances, the scheduled changes of their contracts and
-- Ps_UpdModificationAuto.
-- A member's display name (Adherent) is his Personne's display name, or "Prénom Nom".
-- Balances: a member's balance on an account (IdTypeOperation 1 PSP, 2 retraite, 3 prêt) is
-- SUM(Credit) - SUM(Debit) of his Operation rows on it: his PSP "avoir" is positive when the fund
-- holds money of his.
-- Numbering: Societe.NumAdherent is the next member number (shown as "Prochain n°" on the company
-- record), prefixed by PrefixNumAdherent, used while CptAdherent = 1. Ps_GetNextNumAdherent only
-- reads it; Ps_AddAdherent advances it when the new member's Code is that next number.
-- Scheduled changes are applied by Ps_UpdModificationAuto (run at every start and after a member
-- is saved):
--   MAJCotisationPSP       new monthly PSP contribution from DateEffet   -> Adherent.CotisationMensuelle
--   MAJMontantRetraite     new retirement contribution from DateEffet    -> RetraiteFCR.MntCotisation
--   ModifTempModeReglement* temporary payment mode from DateDebut to DateFin
--                          -> Adherent.IdModeReglementPSP / Pret.IdModeReglement / RetraiteFCR.IdModeReglement,
--                          the previous mode being kept in IdModeReglementPrec and restored after DateFin.
SET NAMES utf8mb4;
DELIMITER //

-- ---------------------------------------------------------------------------------------------
-- Adherent
-- ---------------------------------------------------------------------------------------------

-- p_IdAdherent NULL: every member.
CREATE PROCEDURE Ps_GetAdherent(IN p_IdAdherent INT)
BEGIN
    SELECT a.IdAdherent, a.IdPersonne, a.Code, a.OldCode,
           COALESCE(p.Personne, CONCAT_WS(' ', p.Prenom, p.Nom)) AS Adherent,
           p.Nom, p.Prenom, p.DateNaissance, a.Actif, a.IdStatutAdh, sa.Libelle AS StatutAdherent,
           a.AdhRetraiteFCR, a.Affectation, a.DateAdhesion, a.Contribution, a.PremiereMise, a.Fonctionnement,
           a.CotisationMensuelle, a.IdModeReglementPSP, mr.Libelle AS ModeReglementPSP,
           a.MntAvoir3112, a.MntInteret, a.MntTotalAvoir, a.LoginWeb, a.PwdWeb
    FROM Adherent a
    LEFT JOIN Personne p ON p.IdPersonne = a.IdPersonne
    LEFT JOIN StatutAdherent sa ON sa.IdStatutAdh = a.IdStatutAdh
    LEFT JOIN ModeReglement mr ON mr.IdModeReglement = a.IdModeReglementPSP
    WHERE p_IdAdherent IS NULL OR a.IdAdherent = p_IdAdherent
    ORDER BY p.Nom, p.Prenom, a.IdAdherent;
END //

-- When the counter is on and the new member's Code is the next number (prefix + NumAdherent, as
-- Ps_GetNextNumAdherent gives it), the counter moves on by one.
CREATE PROCEDURE Ps_AddAdherent(IN p_IdPersonne INT, IN p_Code VARCHAR(50), IN p_OldCode VARCHAR(50),
                                IN p_Actif TINYINT(1), IN p_IdStatutAdh INT, IN p_AdhRetraiteFCR TINYINT(1),
                                IN p_Affectation VARCHAR(150), IN p_DateAdhesion DATETIME,
                                IN p_Contribution DECIMAL(19,4), IN p_PremiereMise DECIMAL(19,4),
                                IN p_Fonctionnement DECIMAL(19,4), IN p_CotisationMensuelle DECIMAL(19,4),
                                IN p_IdModeReglementPSP INT, IN p_LoginWeb VARCHAR(50), IN p_PwdWeb VARCHAR(50),
                                IN p_IdUtilisateur INT)
BEGIN
    DECLARE v_Id INT;

    INSERT INTO Adherent (IdPersonne, Code, OldCode, Actif, IdStatutAdh, AdhRetraiteFCR, Affectation, DateAdhesion,
                          Contribution, PremiereMise, Fonctionnement, CotisationMensuelle, IdModeReglementPSP,
                          LoginWeb, PwdWeb)
    VALUES (p_IdPersonne, p_Code, p_OldCode, COALESCE(p_Actif, 1), p_IdStatutAdh, COALESCE(p_AdhRetraiteFCR, 0),
            p_Affectation, p_DateAdhesion, p_Contribution, p_PremiereMise, p_Fonctionnement, p_CotisationMensuelle,
            p_IdModeReglementPSP, p_LoginWeb, p_PwdWeb);
    SET v_Id = LAST_INSERT_ID();

    UPDATE Societe
    SET NumAdherent = COALESCE(NumAdherent, 1) + 1
    WHERE CptAdherent = 1 AND p_Code IS NOT NULL
      AND TRIM(p_Code) = CONCAT(COALESCE(PrefixNumAdherent, ''), COALESCE(NumAdherent, 1));

    CALL Ps_GetAdherent(v_Id);
END //

CREATE PROCEDURE Ps_UpdAdherent(IN p_IdAdherent INT, IN p_IdPersonne INT, IN p_Code VARCHAR(50),
                                IN p_OldCode VARCHAR(50), IN p_Actif TINYINT(1), IN p_IdStatutAdh INT,
                                IN p_AdhRetraiteFCR TINYINT(1), IN p_Affectation VARCHAR(150),
                                IN p_DateAdhesion DATETIME, IN p_Contribution DECIMAL(19,4),
                                IN p_PremiereMise DECIMAL(19,4), IN p_Fonctionnement DECIMAL(19,4),
                                IN p_CotisationMensuelle DECIMAL(19,4), IN p_IdModeReglementPSP INT,
                                IN p_LoginWeb VARCHAR(50), IN p_PwdWeb VARCHAR(50), IN p_IdUtilisateur INT)
BEGIN
    UPDATE Adherent
    SET IdPersonne = p_IdPersonne, Code = p_Code, OldCode = p_OldCode, Actif = COALESCE(p_Actif, Actif),
        IdStatutAdh = p_IdStatutAdh, AdhRetraiteFCR = COALESCE(p_AdhRetraiteFCR, AdhRetraiteFCR),
        Affectation = p_Affectation, DateAdhesion = p_DateAdhesion, Contribution = p_Contribution,
        PremiereMise = p_PremiereMise, Fonctionnement = p_Fonctionnement,
        CotisationMensuelle = p_CotisationMensuelle, IdModeReglementPSP = p_IdModeReglementPSP,
        LoginWeb = p_LoginWeb, PwdWeb = p_PwdWeb
    WHERE IdAdherent = p_IdAdherent;
END //

-- Only a member Ps_VerifSuppAdherent lets go (no entry, loan, contract, refund or deduction) is
-- deleted (FrmLst); his own settings (co-contributors, scheduled changes) go with him, his
-- Personne stays.
CREATE PROCEDURE Ps_DelAdherent(IN p_IdAdherent INT, IN p_IdUtilisateur INT)
BEGIN
    DELETE FROM CotisantSup WHERE IdAdherent = p_IdAdherent;
    DELETE FROM MAJCotisationPSP WHERE IdAdherent = p_IdAdherent;
    DELETE FROM ModifTempModeReglementPSP WHERE IdAdherent = p_IdAdherent;
    DELETE FROM Adherent WHERE IdAdherent = p_IdAdherent;
END //

-- (Ok INT, Message): Ok = 1 when the member may be deleted; otherwise Message gives the reasons,
-- one a line (FrmLst shows it after "Suppression impossible").
CREATE PROCEDURE Ps_VerifSuppAdherent(IN p_IdAdherent INT)
BEGIN
    DECLARE v_Msg VARCHAR(1000) DEFAULT '';
    DECLARE v_Nb INT DEFAULT 0;

    IF NOT EXISTS (SELECT 1 FROM Adherent WHERE IdAdherent = p_IdAdherent) THEN
        SET v_Msg = 'Adhérent introuvable.';
    ELSE
        SELECT COUNT(*) INTO v_Nb FROM Operation WHERE IdAdherent = p_IdAdherent;
        IF v_Nb > 0 THEN
            SET v_Msg = CONCAT('L''adhérent a des écritures (', v_Nb, ').');
        END IF;
        SELECT COUNT(*) INTO v_Nb FROM Pret WHERE IdAdherent = p_IdAdherent;
        IF v_Nb > 0 THEN
            SET v_Msg = CONCAT(v_Msg, IF(v_Msg = '', '', '\n'), 'L''adhérent a des prêts (', v_Nb, ').');
        END IF;
        SELECT COUNT(*) INTO v_Nb FROM RetraiteFCR WHERE IdAdherent = p_IdAdherent;
        IF v_Nb > 0 THEN
            SET v_Msg = CONCAT(v_Msg, IF(v_Msg = '', '', '\n'), 'L''adhérent a des contrats de retraite (', v_Nb, ').');
        END IF;
        SELECT COUNT(*) INTO v_Nb FROM RemboursementAvoir WHERE IdAdherent = p_IdAdherent;
        IF v_Nb > 0 THEN
            SET v_Msg = CONCAT(v_Msg, IF(v_Msg = '', '', '\n'), 'L''adhérent a des remboursements d''avoir (', v_Nb, ').');
        END IF;
        SELECT COUNT(*) INTO v_Nb FROM RetenueDetail WHERE IdAdherent = p_IdAdherent;
        IF v_Nb > 0 THEN
            SET v_Msg = CONCAT(v_Msg, IF(v_Msg = '', '', '\n'), 'L''adhérent figure dans des retenues (', v_Nb, ').');
        END IF;
    END IF;
    SELECT CAST(IF(v_Msg = '', 1, 0) AS INT) AS Ok, v_Msg AS Message;
END //

-- (Existe INT, IdPersonne INT): Existe = 1 when a member other than p_IdAdherent (any member when
-- NULL) is a Personne with this Nom and Prenom; IdPersonne is that member's Personne, -1 when
-- there is none (FrmPersonne then refuses the member as a duplicate).
CREATE PROCEDURE Ps_VerifUniqueAdherent(IN p_IdAdherent INT, IN p_Nom VARCHAR(50), IN p_Prenom VARCHAR(50))
BEGIN
    DECLARE v_IdPersonne INT DEFAULT NULL;

    SELECT MIN(a.IdPersonne) INTO v_IdPersonne
    FROM Adherent a
    JOIN Personne p ON p.IdPersonne = a.IdPersonne
    WHERE TRIM(p.Nom) = TRIM(COALESCE(p_Nom, ''))
      AND TRIM(COALESCE(p.Prenom, '')) = TRIM(COALESCE(p_Prenom, ''))
      AND (p_IdAdherent IS NULL OR a.IdAdherent <> p_IdAdherent);

    SELECT CAST(IF(v_IdPersonne IS NULL, 0, 1) AS INT) AS Existe,
           CAST(COALESCE(v_IdPersonne, -1) AS INT) AS IdPersonne;
END //

-- The next member number (the number only, without the prefix), or NULL (the class reads 0) when
-- the company does not number its members. It does not advance the counter.
CREATE PROCEDURE Ps_GetNextNumAdherent()
BEGIN
    SELECT CAST(IF(CptAdherent = 1, COALESCE(NumAdherent, 1), NULL) AS INT) AS NumAdherent
    FROM Societe
    ORDER BY IdSociete
    LIMIT 1;
END //

-- ---------------------------------------------------------------------------------------------
-- Balances of the members' accounts
-- ---------------------------------------------------------------------------------------------

-- One row, one value: SUM(Credit) - SUM(Debit) of the member's entries on that account (NULL
-- member: every member; NULL type: every account); 0 when there is none.
CREATE PROCEDURE Ps_GetSoldeAdherent(IN p_IdAdherent INT, IN p_IdTypeOperation INT)
BEGIN
    SELECT CAST(COALESCE(SUM(o.Credit), 0) - COALESCE(SUM(o.Debit), 0) AS DECIMAL(15,2)) AS Solde
    FROM Operation o
    WHERE (p_IdAdherent IS NULL OR o.IdAdherent = p_IdAdherent)
      AND (p_IdTypeOperation IS NULL OR o.IdTypeOperation = p_IdTypeOperation);
END //

-- (IdTypeEcriture, Debit, Credit) summed by kind of entry over the entries of the member (every
-- member when NULL) on the account p_IdTypeOperation (every account when NULL), of the kind
-- p_IdTypeEcriture (every kind when NULL), dated from p_DateDeb to p_DateFin, both days included
-- (an open bound when NULL; both NULL = every period). The books read interest (type 7) apart.
CREATE PROCEDURE Ps_GetSoldeAdherentDetail(IN p_IdAdherent INT, IN p_IdTypeOperation INT, IN p_IdTypeEcriture INT,
                                           IN p_DateDeb DATETIME, IN p_DateFin DATETIME)
BEGIN
    SELECT o.IdTypeEcriture,
           CAST(COALESCE(SUM(o.Debit), 0) AS DECIMAL(15,2)) AS Debit,
           CAST(COALESCE(SUM(o.Credit), 0) AS DECIMAL(15,2)) AS Credit
    FROM Operation o
    WHERE (p_IdAdherent IS NULL OR o.IdAdherent = p_IdAdherent)
      AND (p_IdTypeOperation IS NULL OR o.IdTypeOperation = p_IdTypeOperation)
      AND (p_IdTypeEcriture IS NULL OR o.IdTypeEcriture = p_IdTypeEcriture)
      AND (p_DateDeb IS NULL OR o.DateOp >= CAST(DATE(p_DateDeb) AS DATETIME))
      AND (p_DateFin IS NULL OR o.DateOp < CAST(DATE(p_DateFin) AS DATETIME) + INTERVAL 1 DAY)
    GROUP BY o.IdTypeEcriture
    ORDER BY o.IdTypeEcriture;
END //

-- ---------------------------------------------------------------------------------------------
-- MAJCotisationPSP
-- ---------------------------------------------------------------------------------------------

CREATE PROCEDURE Ps_GetMAJCotisationPSP(IN p_IdMAJCotPSP INT, IN p_IdAdherent INT)
BEGIN
    SELECT IdMAJCotPSP, IdAdherent, Montant, DateEffet, DateFin, DateApplication,
           DateActivation, DateDesactivation, MntPrecedent
    FROM MAJCotisationPSP
    WHERE (p_IdMAJCotPSP IS NULL OR IdMAJCotPSP = p_IdMAJCotPSP)
      AND (p_IdAdherent IS NULL OR IdAdherent = p_IdAdherent)
    ORDER BY IdAdherent, DateEffet, IdMAJCotPSP;
END //

CREATE PROCEDURE Ps_AddMAJCotisationPSP(IN p_IdAdherent INT, IN p_Montant DECIMAL(19,4), IN p_DateEffet DATETIME,
                                        IN p_DateFin DATETIME, IN p_IdUtilisateur INT)
BEGIN
    INSERT INTO MAJCotisationPSP (IdAdherent, Montant, DateEffet, DateFin)
    VALUES (p_IdAdherent, p_Montant, p_DateEffet, p_DateFin);
    CALL Ps_GetMAJCotisationPSP(LAST_INSERT_ID(), NULL);
END //

-- A change whose amount or date is edited is applied again (its DateApplication is cleared).
CREATE PROCEDURE Ps_UpdMAJCotisationPSP(IN p_IdMAJCotPSP INT, IN p_Montant DECIMAL(19,4), IN p_DateEffet DATETIME,
                                        IN p_DateApplication DATETIME, IN p_DateFin DATETIME, IN p_IdUtilisateur INT)
BEGIN
    UPDATE MAJCotisationPSP
    SET DateApplication = IF(Montant <=> p_Montant AND DateEffet <=> p_DateEffet, p_DateApplication, NULL),
        DateActivation = IF(Montant <=> p_Montant AND DateEffet <=> p_DateEffet, DateActivation, NULL),
        Montant = p_Montant, DateEffet = p_DateEffet, DateFin = p_DateFin
    WHERE IdMAJCotPSP = p_IdMAJCotPSP;
END //

CREATE PROCEDURE Ps_DelMAJCotisationPSP(IN p_IdMAJCotPSP INT, IN p_IdUtilisateur INT)
BEGIN
    DELETE FROM MAJCotisationPSP WHERE IdMAJCotPSP = p_IdMAJCotPSP;
END //

-- Changes not applied yet, with the member's current contribution (FrmTraitMensuel).
CREATE PROCEDURE Ps_GetMAJCotisationEnAttente(IN p_IdAdherent INT)
BEGIN
    SELECT m.IdMAJCotPSP, m.IdAdherent, a.Code,
           COALESCE(p.Personne, CONCAT_WS(' ', p.Prenom, p.Nom)) AS Adherent,
           a.CotisationMensuelle AS OldMnt, m.Montant AS NewMnt, m.DateEffet
    FROM MAJCotisationPSP m
    JOIN Adherent a ON a.IdAdherent = m.IdAdherent
    LEFT JOIN Personne p ON p.IdPersonne = a.IdPersonne
    WHERE m.DateApplication IS NULL
      AND (p_IdAdherent IS NULL OR m.IdAdherent = p_IdAdherent)
    ORDER BY m.DateEffet, p.Nom, p.Prenom;
END //

-- ---------------------------------------------------------------------------------------------
-- ModifTempModeReglementPSP
-- ---------------------------------------------------------------------------------------------

CREATE PROCEDURE Ps_GetModifTempModeReglementPSP(IN p_IdModifTempMRPSP INT, IN p_IdAdherent INT)
BEGIN
    SELECT t.IdModifTempMRPSP, t.IdAdherent, t.IdModeReglement, mr.Libelle AS ModeReglement,
           t.IdModeReglementPrec, t.DateDebut, t.DateFin, t.DateActivation, t.DateDesactivation
    FROM ModifTempModeReglementPSP t
    LEFT JOIN ModeReglement mr ON mr.IdModeReglement = t.IdModeReglement
    WHERE (p_IdModifTempMRPSP IS NULL OR t.IdModifTempMRPSP = p_IdModifTempMRPSP)
      AND (p_IdAdherent IS NULL OR t.IdAdherent = p_IdAdherent)
    ORDER BY t.IdAdherent, t.DateDebut, t.IdModifTempMRPSP;
END //

CREATE PROCEDURE Ps_AddModifTempModeReglementPSP(IN p_IdAdherent INT, IN p_IdModeReglement INT, IN p_DateDebut DATETIME,
                                                 IN p_DateFin DATETIME, IN p_DateActivation DATETIME,
                                                 IN p_IdUtilisateur INT)
BEGIN
    INSERT INTO ModifTempModeReglementPSP (IdAdherent, IdModeReglement, DateDebut, DateFin, DateActivation)
    VALUES (p_IdAdherent, p_IdModeReglement, p_DateDebut, p_DateFin, p_DateActivation);
    CALL Ps_GetModifTempModeReglementPSP(LAST_INSERT_ID(), NULL);
END //

-- When an active change is reset (edited, DateActivation sent NULL), the previous mode is put
-- back first, so that the next run of Ps_UpdModificationAuto starts from it.
CREATE PROCEDURE Ps_UpdModifTempModeReglementPSP(IN p_IdModifTempMRPSP INT, IN p_IdModeReglement INT,
                                                 IN p_DateDebut DATETIME, IN p_DateFin DATETIME,
                                                 IN p_DateActivation DATETIME, IN p_DateDesactivation DATETIME,
                                                 IN p_IdUtilisateur INT)
BEGIN
    IF p_DateActivation IS NULL THEN
        UPDATE Adherent a
        JOIN ModifTempModeReglementPSP t ON t.IdAdherent = a.IdAdherent
        SET a.IdModeReglementPSP = t.IdModeReglementPrec
        WHERE t.IdModifTempMRPSP = p_IdModifTempMRPSP
          AND t.DateActivation IS NOT NULL AND t.DateDesactivation IS NULL
          AND t.IdModeReglementPrec IS NOT NULL AND a.IdModeReglementPSP <=> t.IdModeReglement;
    END IF;
    UPDATE ModifTempModeReglementPSP
    SET IdModeReglement = p_IdModeReglement, DateDebut = p_DateDebut, DateFin = p_DateFin,
        DateActivation = p_DateActivation, DateDesactivation = p_DateDesactivation,
        IdModeReglementPrec = IF(p_DateActivation IS NULL, NULL, IdModeReglementPrec)
    WHERE IdModifTempMRPSP = p_IdModifTempMRPSP;
END //

-- Deleting an active change puts the previous mode back.
CREATE PROCEDURE Ps_DelModifTempModeReglementPSP(IN p_IdModifTempMRPSP INT, IN p_IdUtilisateur INT)
BEGIN
    UPDATE Adherent a
    JOIN ModifTempModeReglementPSP t ON t.IdAdherent = a.IdAdherent
    SET a.IdModeReglementPSP = t.IdModeReglementPrec
    WHERE t.IdModifTempMRPSP = p_IdModifTempMRPSP
      AND t.DateActivation IS NOT NULL AND t.DateDesactivation IS NULL
      AND t.IdModeReglementPrec IS NOT NULL AND a.IdModeReglementPSP <=> t.IdModeReglement;
    DELETE FROM ModifTempModeReglementPSP WHERE IdModifTempMRPSP = p_IdModifTempMRPSP;
END //

-- Changes not activated yet and not already over (FrmTraitMensuel): current and new mode.
CREATE PROCEDURE Ps_GetModifTmpMRgltPSPEnAttente(IN p_IdAdherent INT)
BEGIN
    SELECT t.IdModifTempMRPSP, t.IdAdherent, a.Code,
           COALESCE(p.Personne, CONCAT_WS(' ', p.Prenom, p.Nom)) AS Adherent,
           mo.Libelle AS OldMRgltPSP, mn.Libelle AS NewMRgltPSP, t.DateDebut, t.DateFin
    FROM ModifTempModeReglementPSP t
    JOIN Adherent a ON a.IdAdherent = t.IdAdherent
    LEFT JOIN Personne p ON p.IdPersonne = a.IdPersonne
    LEFT JOIN ModeReglement mo ON mo.IdModeReglement = a.IdModeReglementPSP
    LEFT JOIN ModeReglement mn ON mn.IdModeReglement = t.IdModeReglement
    WHERE t.DateActivation IS NULL
      AND (t.DateFin IS NULL OR t.DateFin >= CURDATE())
      AND (p_IdAdherent IS NULL OR t.IdAdherent = p_IdAdherent)
    ORDER BY t.DateDebut, p.Nom, p.Prenom;
END //

-- ---------------------------------------------------------------------------------------------
-- MAJMontantRetraite (the insert keys on the contract; the member comes from RetraiteFCR)
-- ---------------------------------------------------------------------------------------------

CREATE PROCEDURE Ps_GetMAJMontantRetraite(IN p_IdMAJMntRet INT, IN p_IdAdherent INT, IN p_IdRetraiteFCR INT)
BEGIN
    SELECT m.IdMAJMntRet, m.IdRetraiteFCR, r.IdAdherent, r.NumContrat, m.Montant, m.DateEffet, m.DateFin,
           m.DateApplication, m.DateActivation, m.DateDesactivation, m.MntPrecedent
    FROM MAJMontantRetraite m
    LEFT JOIN RetraiteFCR r ON r.IdRetraiteFCR = m.IdRetraiteFCR
    WHERE (p_IdMAJMntRet IS NULL OR m.IdMAJMntRet = p_IdMAJMntRet)
      AND (p_IdAdherent IS NULL OR r.IdAdherent = p_IdAdherent)
      AND (p_IdRetraiteFCR IS NULL OR m.IdRetraiteFCR = p_IdRetraiteFCR)
    ORDER BY m.IdRetraiteFCR, m.DateEffet, m.IdMAJMntRet;
END //

CREATE PROCEDURE Ps_AddMAJMontantRetraite(IN p_IdRetraiteFCR INT, IN p_Montant DECIMAL(19,4), IN p_DateEffet DATETIME,
                                          IN p_DateFin DATETIME, IN p_IdUtilisateur INT)
BEGIN
    INSERT INTO MAJMontantRetraite (IdRetraiteFCR, Montant, DateEffet, DateFin)
    VALUES (p_IdRetraiteFCR, p_Montant, p_DateEffet, p_DateFin);
    CALL Ps_GetMAJMontantRetraite(LAST_INSERT_ID(), NULL, NULL);
END //

CREATE PROCEDURE Ps_UpdMAJMontantRetraite(IN p_IdMAJMntRet INT, IN p_Montant DECIMAL(19,4), IN p_DateEffet DATETIME,
                                          IN p_DateApplication DATETIME, IN p_DateFin DATETIME, IN p_IdUtilisateur INT)
BEGIN
    UPDATE MAJMontantRetraite
    SET DateApplication = IF(Montant <=> p_Montant AND DateEffet <=> p_DateEffet, p_DateApplication, NULL),
        DateActivation = IF(Montant <=> p_Montant AND DateEffet <=> p_DateEffet, DateActivation, NULL),
        Montant = p_Montant, DateEffet = p_DateEffet, DateFin = p_DateFin
    WHERE IdMAJMntRet = p_IdMAJMntRet;
END //

CREATE PROCEDURE Ps_DelMAJMontantRetraite(IN p_IdMAJMntRet INT, IN p_IdUtilisateur INT)
BEGIN
    DELETE FROM MAJMontantRetraite WHERE IdMAJMntRet = p_IdMAJMntRet;
END //

-- ---------------------------------------------------------------------------------------------
-- ModifTempModeReglementPret (the insert keys on the loan; the member comes from Pret)
-- ---------------------------------------------------------------------------------------------

CREATE PROCEDURE Ps_GetModifTempModeReglementPret(IN p_IdModifTempMRPret INT, IN p_IdAdherent INT)
BEGIN
    SELECT t.IdModifTempMRPret, t.IdPret, pr.IdAdherent, pr.Numero AS NumPret,
           t.IdModeReglement, mr.Libelle AS ModeReglement, t.IdModeReglementPrec,
           t.DateDebut, t.DateFin, t.DateActivation, t.DateDesactivation
    FROM ModifTempModeReglementPret t
    LEFT JOIN Pret pr ON pr.IdPret = t.IdPret
    LEFT JOIN ModeReglement mr ON mr.IdModeReglement = t.IdModeReglement
    WHERE (p_IdModifTempMRPret IS NULL OR t.IdModifTempMRPret = p_IdModifTempMRPret)
      AND (p_IdAdherent IS NULL OR pr.IdAdherent = p_IdAdherent)
    ORDER BY t.IdPret, t.DateDebut, t.IdModifTempMRPret;
END //

CREATE PROCEDURE Ps_AddModifTempModeReglementPret(IN p_IdPret INT, IN p_IdModeReglement INT, IN p_DateDebut DATETIME,
                                                  IN p_DateFin DATETIME, IN p_DateActivation DATETIME,
                                                  IN p_IdUtilisateur INT)
BEGIN
    INSERT INTO ModifTempModeReglementPret (IdPret, IdModeReglement, DateDebut, DateFin, DateActivation)
    VALUES (p_IdPret, p_IdModeReglement, p_DateDebut, p_DateFin, p_DateActivation);
    CALL Ps_GetModifTempModeReglementPret(LAST_INSERT_ID(), NULL);
END //

CREATE PROCEDURE Ps_UpdModifTempModeReglementPret(IN p_IdModifTempMRPret INT, IN p_IdModeReglement INT,
                                                  IN p_DateDebut DATETIME, IN p_DateFin DATETIME,
                                                  IN p_DateActivation DATETIME, IN p_DateDesactivation DATETIME,
                                                  IN p_IdUtilisateur INT)
BEGIN
    IF p_DateActivation IS NULL THEN
        UPDATE Pret pr
        JOIN ModifTempModeReglementPret t ON t.IdPret = pr.IdPret
        SET pr.IdModeReglement = t.IdModeReglementPrec
        WHERE t.IdModifTempMRPret = p_IdModifTempMRPret
          AND t.DateActivation IS NOT NULL AND t.DateDesactivation IS NULL
          AND t.IdModeReglementPrec IS NOT NULL AND pr.IdModeReglement <=> t.IdModeReglement;
    END IF;
    UPDATE ModifTempModeReglementPret
    SET IdModeReglement = p_IdModeReglement, DateDebut = p_DateDebut, DateFin = p_DateFin,
        DateActivation = p_DateActivation, DateDesactivation = p_DateDesactivation,
        IdModeReglementPrec = IF(p_DateActivation IS NULL, NULL, IdModeReglementPrec)
    WHERE IdModifTempMRPret = p_IdModifTempMRPret;
END //

CREATE PROCEDURE Ps_DelModifTempModeReglementPret(IN p_IdModifTempMRPret INT, IN p_IdUtilisateur INT)
BEGIN
    UPDATE Pret pr
    JOIN ModifTempModeReglementPret t ON t.IdPret = pr.IdPret
    SET pr.IdModeReglement = t.IdModeReglementPrec
    WHERE t.IdModifTempMRPret = p_IdModifTempMRPret
      AND t.DateActivation IS NOT NULL AND t.DateDesactivation IS NULL
      AND t.IdModeReglementPrec IS NOT NULL AND pr.IdModeReglement <=> t.IdModeReglement;
    DELETE FROM ModifTempModeReglementPret WHERE IdModifTempMRPret = p_IdModifTempMRPret;
END //

-- ---------------------------------------------------------------------------------------------
-- ModifTempModeReglementRetraite (the insert keys on the contract; the member comes from RetraiteFCR)
-- ---------------------------------------------------------------------------------------------

CREATE PROCEDURE Ps_GetModifTempModeReglementRetraite(IN p_IdModifTempMRRet INT, IN p_IdAdherent INT)
BEGIN
    SELECT t.IdModifTempMRRet, t.IdRetraiteFCR, r.IdAdherent, r.NumContrat,
           t.IdModeReglement, mr.Libelle AS ModeReglement, t.IdModeReglementPrec,
           t.DateDebut, t.DateFin, t.DateActivation, t.DateDesactivation
    FROM ModifTempModeReglementRetraite t
    LEFT JOIN RetraiteFCR r ON r.IdRetraiteFCR = t.IdRetraiteFCR
    LEFT JOIN ModeReglement mr ON mr.IdModeReglement = t.IdModeReglement
    WHERE (p_IdModifTempMRRet IS NULL OR t.IdModifTempMRRet = p_IdModifTempMRRet)
      AND (p_IdAdherent IS NULL OR r.IdAdherent = p_IdAdherent)
    ORDER BY t.IdRetraiteFCR, t.DateDebut, t.IdModifTempMRRet;
END //

CREATE PROCEDURE Ps_AddModifTempModeReglementRetraite(IN p_IdRetraiteFCR INT, IN p_IdModeReglement INT,
                                                      IN p_DateDebut DATETIME, IN p_DateFin DATETIME,
                                                      IN p_DateActivation DATETIME, IN p_IdUtilisateur INT)
BEGIN
    INSERT INTO ModifTempModeReglementRetraite (IdRetraiteFCR, IdModeReglement, DateDebut, DateFin, DateActivation)
    VALUES (p_IdRetraiteFCR, p_IdModeReglement, p_DateDebut, p_DateFin, p_DateActivation);
    CALL Ps_GetModifTempModeReglementRetraite(LAST_INSERT_ID(), NULL);
END //

CREATE PROCEDURE Ps_UpdModifTempModeReglementRetraite(IN p_IdModifTempMRRet INT, IN p_IdModeReglement INT,
                                                      IN p_DateDebut DATETIME, IN p_DateFin DATETIME,
                                                      IN p_DateActivation DATETIME, IN p_DateDesactivation DATETIME,
                                                      IN p_IdUtilisateur INT)
BEGIN
    IF p_DateActivation IS NULL THEN
        UPDATE RetraiteFCR r
        JOIN ModifTempModeReglementRetraite t ON t.IdRetraiteFCR = r.IdRetraiteFCR
        SET r.IdModeReglement = t.IdModeReglementPrec
        WHERE t.IdModifTempMRRet = p_IdModifTempMRRet
          AND t.DateActivation IS NOT NULL AND t.DateDesactivation IS NULL
          AND t.IdModeReglementPrec IS NOT NULL AND r.IdModeReglement <=> t.IdModeReglement;
    END IF;
    UPDATE ModifTempModeReglementRetraite
    SET IdModeReglement = p_IdModeReglement, DateDebut = p_DateDebut, DateFin = p_DateFin,
        DateActivation = p_DateActivation, DateDesactivation = p_DateDesactivation,
        IdModeReglementPrec = IF(p_DateActivation IS NULL, NULL, IdModeReglementPrec)
    WHERE IdModifTempMRRet = p_IdModifTempMRRet;
END //

CREATE PROCEDURE Ps_DelModifTempModeReglementRetraite(IN p_IdModifTempMRRet INT, IN p_IdUtilisateur INT)
BEGIN
    UPDATE RetraiteFCR r
    JOIN ModifTempModeReglementRetraite t ON t.IdRetraiteFCR = r.IdRetraiteFCR
    SET r.IdModeReglement = t.IdModeReglementPrec
    WHERE t.IdModifTempMRRet = p_IdModifTempMRRet
      AND t.DateActivation IS NOT NULL AND t.DateDesactivation IS NULL
      AND t.IdModeReglementPrec IS NOT NULL AND r.IdModeReglement <=> t.IdModeReglement;
    DELETE FROM ModifTempModeReglementRetraite WHERE IdModifTempMRRet = p_IdModifTempMRRet;
END //

-- ---------------------------------------------------------------------------------------------
-- Ps_UpdModificationAuto: applies every scheduled change whose date has come. No parameters,
-- no result; running it twice the same day changes nothing more.
-- ---------------------------------------------------------------------------------------------

CREATE PROCEDURE Ps_UpdModificationAuto()
BEGIN
    DECLARE v_Jour DATETIME DEFAULT CAST(CURDATE() AS DATETIME);       -- today 00:00
    DECLARE v_Demain DATETIME DEFAULT CAST(CURDATE() AS DATETIME) + INTERVAL 1 DAY;

    -- 1. New PSP contributions: DateEffet reached and not applied. When several are due for one
    --    member, the latest (DateEffet, then id) gives the amount; all get DateApplication.
    UPDATE MAJCotisationPSP m
    JOIN Adherent a ON a.IdAdherent = m.IdAdherent
    SET m.MntPrecedent = a.CotisationMensuelle
    WHERE m.DateApplication IS NULL AND m.DateEffet < v_Demain;

    UPDATE Adherent a
    JOIN MAJCotisationPSP m ON m.IdAdherent = a.IdAdherent
    SET a.CotisationMensuelle = m.Montant
    WHERE m.DateApplication IS NULL AND m.DateEffet < v_Demain
      AND NOT EXISTS (SELECT 1 FROM MAJCotisationPSP m2
                      WHERE m2.IdAdherent = m.IdAdherent AND m2.DateApplication IS NULL
                        AND m2.DateEffet < v_Demain
                        AND (m2.DateEffet > m.DateEffet
                             OR (m2.DateEffet = m.DateEffet AND m2.IdMAJCotPSP > m.IdMAJCotPSP)));

    UPDATE MAJCotisationPSP
    SET DateApplication = v_Jour, DateActivation = v_Jour
    WHERE DateApplication IS NULL AND DateEffet < v_Demain;

    -- 2. New retirement contributions, likewise, on the contract.
    UPDATE MAJMontantRetraite m
    JOIN RetraiteFCR r ON r.IdRetraiteFCR = m.IdRetraiteFCR
    SET m.MntPrecedent = r.MntCotisation
    WHERE m.DateApplication IS NULL AND m.DateEffet < v_Demain;

    UPDATE RetraiteFCR r
    JOIN MAJMontantRetraite m ON m.IdRetraiteFCR = r.IdRetraiteFCR
    SET r.MntCotisation = m.Montant, r.DateApplication = v_Jour
    WHERE m.DateApplication IS NULL AND m.DateEffet < v_Demain
      AND NOT EXISTS (SELECT 1 FROM MAJMontantRetraite m2
                      WHERE m2.IdRetraiteFCR = m.IdRetraiteFCR AND m2.DateApplication IS NULL
                        AND m2.DateEffet < v_Demain
                        AND (m2.DateEffet > m.DateEffet
                             OR (m2.DateEffet = m.DateEffet AND m2.IdMAJMntRet > m.IdMAJMntRet)));

    UPDATE MAJMontantRetraite
    SET DateApplication = v_Jour, DateActivation = v_Jour
    WHERE DateApplication IS NULL AND DateEffet < v_Demain;

    -- 3. Temporary PSP payment modes. First the active ones whose DateFin has passed: the
    --    previous mode comes back (if the temporary one is still in force).
    UPDATE Adherent a
    JOIN ModifTempModeReglementPSP t ON t.IdAdherent = a.IdAdherent
    SET a.IdModeReglementPSP = t.IdModeReglementPrec
    WHERE t.DateActivation IS NOT NULL AND t.DateDesactivation IS NULL AND t.DateFin < v_Jour
      AND t.IdModeReglementPrec IS NOT NULL AND a.IdModeReglementPSP <=> t.IdModeReglement;

    UPDATE ModifTempModeReglementPSP
    SET DateDesactivation = v_Jour
    WHERE DateActivation IS NOT NULL AND DateDesactivation IS NULL AND DateFin < v_Jour;

    --    Then those whose DateDebut has come and that are not over: keep the mode in force,
    --    switch to the temporary one.
    UPDATE ModifTempModeReglementPSP t
    JOIN Adherent a ON a.IdAdherent = t.IdAdherent
    SET t.IdModeReglementPrec = a.IdModeReglementPSP
    WHERE t.DateActivation IS NULL AND t.DateDesactivation IS NULL
      AND t.DateDebut < v_Demain AND (t.DateFin IS NULL OR t.DateFin >= v_Jour);

    UPDATE Adherent a
    JOIN ModifTempModeReglementPSP t ON t.IdAdherent = a.IdAdherent
    SET a.IdModeReglementPSP = t.IdModeReglement
    WHERE t.DateActivation IS NULL AND t.DateDesactivation IS NULL
      AND t.DateDebut < v_Demain AND (t.DateFin IS NULL OR t.DateFin >= v_Jour);

    UPDATE ModifTempModeReglementPSP t
    JOIN Adherent a ON a.IdAdherent = t.IdAdherent
    SET t.DateActivation = v_Jour
    WHERE t.DateActivation IS NULL AND t.DateDesactivation IS NULL
      AND t.DateDebut < v_Demain AND (t.DateFin IS NULL OR t.DateFin >= v_Jour);

    -- 4. Temporary loan payment modes.
    UPDATE Pret pr
    JOIN ModifTempModeReglementPret t ON t.IdPret = pr.IdPret
    SET pr.IdModeReglement = t.IdModeReglementPrec
    WHERE t.DateActivation IS NOT NULL AND t.DateDesactivation IS NULL AND t.DateFin < v_Jour
      AND t.IdModeReglementPrec IS NOT NULL AND pr.IdModeReglement <=> t.IdModeReglement;

    UPDATE ModifTempModeReglementPret
    SET DateDesactivation = v_Jour
    WHERE DateActivation IS NOT NULL AND DateDesactivation IS NULL AND DateFin < v_Jour;

    UPDATE ModifTempModeReglementPret t
    JOIN Pret pr ON pr.IdPret = t.IdPret
    SET t.IdModeReglementPrec = pr.IdModeReglement
    WHERE t.DateActivation IS NULL AND t.DateDesactivation IS NULL
      AND t.DateDebut < v_Demain AND (t.DateFin IS NULL OR t.DateFin >= v_Jour);

    UPDATE Pret pr
    JOIN ModifTempModeReglementPret t ON t.IdPret = pr.IdPret
    SET pr.IdModeReglement = t.IdModeReglement
    WHERE t.DateActivation IS NULL AND t.DateDesactivation IS NULL
      AND t.DateDebut < v_Demain AND (t.DateFin IS NULL OR t.DateFin >= v_Jour);

    UPDATE ModifTempModeReglementPret t
    JOIN Pret pr ON pr.IdPret = t.IdPret
    SET t.DateActivation = v_Jour
    WHERE t.DateActivation IS NULL AND t.DateDesactivation IS NULL
      AND t.DateDebut < v_Demain AND (t.DateFin IS NULL OR t.DateFin >= v_Jour);

    -- 5. Temporary retirement payment modes.
    UPDATE RetraiteFCR r
    JOIN ModifTempModeReglementRetraite t ON t.IdRetraiteFCR = r.IdRetraiteFCR
    SET r.IdModeReglement = t.IdModeReglementPrec
    WHERE t.DateActivation IS NOT NULL AND t.DateDesactivation IS NULL AND t.DateFin < v_Jour
      AND t.IdModeReglementPrec IS NOT NULL AND r.IdModeReglement <=> t.IdModeReglement;

    UPDATE ModifTempModeReglementRetraite
    SET DateDesactivation = v_Jour
    WHERE DateActivation IS NOT NULL AND DateDesactivation IS NULL AND DateFin < v_Jour;

    UPDATE ModifTempModeReglementRetraite t
    JOIN RetraiteFCR r ON r.IdRetraiteFCR = t.IdRetraiteFCR
    SET t.IdModeReglementPrec = r.IdModeReglement
    WHERE t.DateActivation IS NULL AND t.DateDesactivation IS NULL
      AND t.DateDebut < v_Demain AND (t.DateFin IS NULL OR t.DateFin >= v_Jour);

    UPDATE RetraiteFCR r
    JOIN ModifTempModeReglementRetraite t ON t.IdRetraiteFCR = r.IdRetraiteFCR
    SET r.IdModeReglement = t.IdModeReglement
    WHERE t.DateActivation IS NULL AND t.DateDesactivation IS NULL
      AND t.DateDebut < v_Demain AND (t.DateFin IS NULL OR t.DateFin >= v_Jour);

    UPDATE ModifTempModeReglementRetraite t
    JOIN RetraiteFCR r ON r.IdRetraiteFCR = t.IdRetraiteFCR
    SET t.DateActivation = v_Jour
    WHERE t.DateActivation IS NULL AND t.DateDesactivation IS NULL
      AND t.DateDebut < v_Demain AND (t.DateFin IS NULL OR t.DateFin >= v_Jour);
END //

DELIMITER ;
