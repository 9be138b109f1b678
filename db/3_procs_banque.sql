-- NORROLIA: bank operations, the bank balances and credit refunds (remboursements d'avoir).
SET NAMES utf8mb4;
DELIMITER //

-- ---------------------------------------------------------------------------------------------
-- OperationBanque
-- ---------------------------------------------------------------------------------------------

CREATE PROCEDURE Ps_GetOperationBanque(IN p_IdOpBQ INT, IN p_IdCompteBancaire INT)
BEGIN
    SELECT ob.IdOpBQ, ob.IdCompteBancaire, cb.Banque, ob.NumPiece, ob.Libelle, ob.Debit, ob.Credit,
           ob.DateOp, ob.DateEch, ob.IdModeReglement, mr.Libelle AS ModeReglement,
           ob.IdTypeOperation, tyo.Libelle AS TypeOperation, ob.IdTypeEcriture, te.Libelle AS TypeEcriture,
           ob.IdTypeAnalytique, ta.Libelle AS TypeAnalytique, ob.CLettrage, ob.DateLettrage, ob.Commentaire
    FROM OperationBanque ob
    LEFT JOIN CompteBancaire cb ON cb.IdCompteBancaire = ob.IdCompteBancaire
    LEFT JOIN ModeReglement mr ON mr.IdModeReglement = ob.IdModeReglement
    LEFT JOIN TypeOperation tyo ON tyo.IdTypeOperation = ob.IdTypeOperation
    LEFT JOIN TypeEcriture te ON te.IdTypeEcriture = ob.IdTypeEcriture
    LEFT JOIN TypeAnalytique ta ON ta.IdTypeAnalytique = ob.IdTypeAnalytique
    WHERE (p_IdOpBQ IS NULL OR ob.IdOpBQ = p_IdOpBQ)
      AND (p_IdCompteBancaire IS NULL OR ob.IdCompteBancaire = p_IdCompteBancaire)
    ORDER BY ob.DateOp, ob.IdOpBQ;
END //

-- The bank operations tied to a member: his loans' cheques and his credit refunds (FrmPersonne
-- links them to Pret and RemboursementAvoir through IdOpBQ).
CREATE PROCEDURE Ps_GetOperationBanqueAdherent(IN p_IdAdherent INT)
BEGIN
    SELECT ob.IdOpBQ, ob.IdCompteBancaire, cb.Banque, ob.NumPiece, ob.Libelle, ob.Debit, ob.Credit,
           ob.DateOp, ob.DateEch, ob.IdModeReglement, mr.Libelle AS ModeReglement,
           ob.IdTypeOperation, tyo.Libelle AS TypeOperation, ob.IdTypeEcriture, te.Libelle AS TypeEcriture,
           ob.IdTypeAnalytique, ta.Libelle AS TypeAnalytique, ob.CLettrage, ob.DateLettrage, ob.Commentaire
    FROM OperationBanque ob
    LEFT JOIN CompteBancaire cb ON cb.IdCompteBancaire = ob.IdCompteBancaire
    LEFT JOIN ModeReglement mr ON mr.IdModeReglement = ob.IdModeReglement
    LEFT JOIN TypeOperation tyo ON tyo.IdTypeOperation = ob.IdTypeOperation
    LEFT JOIN TypeEcriture te ON te.IdTypeEcriture = ob.IdTypeEcriture
    LEFT JOIN TypeAnalytique ta ON ta.IdTypeAnalytique = ob.IdTypeAnalytique
    WHERE EXISTS (SELECT 1 FROM Pret pr
                  WHERE pr.IdOpBQ = ob.IdOpBQ AND (p_IdAdherent IS NULL OR pr.IdAdherent = p_IdAdherent))
       OR EXISTS (SELECT 1 FROM RemboursementAvoir ra
                  WHERE ra.IdOpBQ = ob.IdOpBQ AND (p_IdAdherent IS NULL OR ra.IdAdherent = p_IdAdherent))
    ORDER BY ob.DateOp, ob.IdOpBQ;
END //

-- (Banque, Solde) for each bank account of the company (those of Societe.IdPersonne), or for
-- the account p_IdCompteBancaire only: its balance SUM(Credit - Debit) at the end of year p_Annee
-- (this year when NULL), i.e. over its operations dated before 1 January of the next year.
CREATE PROCEDURE Ps_GetSoldeBanque(IN p_IdCompteBancaire INT, IN p_Annee INT)
BEGIN
    DECLARE v_Fin DATETIME DEFAULT CAST(MAKEDATE(COALESCE(p_Annee, YEAR(CURDATE())), 1) AS DATETIME) + INTERVAL 1 YEAR;

    SELECT cb.IdCompteBancaire, COALESCE(cb.Banque, cb.Libelle) AS Banque, cb.Libelle,
           CAST(COALESCE(SUM(ob.Credit - ob.Debit), 0) AS DECIMAL(15,2)) AS Solde
    FROM CompteBancaire cb
    LEFT JOIN OperationBanque ob ON ob.IdCompteBancaire = cb.IdCompteBancaire AND ob.DateOp < v_Fin
    WHERE (p_IdCompteBancaire IS NOT NULL AND cb.IdCompteBancaire = p_IdCompteBancaire)
       OR (p_IdCompteBancaire IS NULL
           AND cb.IdPersonne = (SELECT s.IdPersonne FROM Societe s ORDER BY s.IdSociete LIMIT 1))
    GROUP BY cb.IdCompteBancaire, cb.Banque, cb.Libelle
    ORDER BY cb.Banque, cb.IdCompteBancaire;
END //

CREATE PROCEDURE Ps_AddOperationBanque(IN p_IdCompteBancaire INT, IN p_NumPiece VARCHAR(50), IN p_Libelle VARCHAR(150),
                                       IN p_Debit DECIMAL(19,4), IN p_Credit DECIMAL(19,4),
                                       IN p_DateOp DATETIME, IN p_DateEch DATETIME, IN p_IdModeReglement INT,
                                       IN p_IdTypeOperation INT, IN p_IdTypeEcriture INT, IN p_IdTypeAnalytique INT,
                                       IN p_CLettrage VARCHAR(50), IN p_DateLettrage DATETIME,
                                       IN p_Commentaire VARCHAR(300), IN p_IdUtilisateur INT)
BEGIN
    INSERT INTO OperationBanque (IdCompteBancaire, NumPiece, Libelle, Debit, Credit, DateOp, DateEch,
                                 IdModeReglement, IdTypeOperation, IdTypeEcriture, IdTypeAnalytique,
                                 CLettrage, DateLettrage, Commentaire, IdUtilCreation)
    VALUES (p_IdCompteBancaire, p_NumPiece, p_Libelle, COALESCE(p_Debit, 0), COALESCE(p_Credit, 0), p_DateOp, p_DateEch,
            p_IdModeReglement, p_IdTypeOperation, p_IdTypeEcriture, p_IdTypeAnalytique,
            p_CLettrage, p_DateLettrage, p_Commentaire, p_IdUtilisateur);
    CALL Ps_GetOperationBanque(LAST_INSERT_ID(), NULL);
END //

CREATE PROCEDURE Ps_UpdOperationBanque(IN p_IdOpBQ INT, IN p_IdCompteBancaire INT, IN p_NumPiece VARCHAR(50),
                                       IN p_Libelle VARCHAR(150), IN p_Debit DECIMAL(19,4), IN p_Credit DECIMAL(19,4),
                                       IN p_DateOp DATETIME, IN p_DateEch DATETIME, IN p_IdModeReglement INT,
                                       IN p_IdTypeOperation INT, IN p_IdTypeEcriture INT, IN p_IdTypeAnalytique INT,
                                       IN p_CLettrage VARCHAR(50), IN p_DateLettrage DATETIME,
                                       IN p_Commentaire VARCHAR(300), IN p_IdUtilisateur INT)
BEGIN
    UPDATE OperationBanque
    SET IdCompteBancaire = p_IdCompteBancaire, NumPiece = p_NumPiece, Libelle = p_Libelle,
        Debit = COALESCE(p_Debit, 0), Credit = COALESCE(p_Credit, 0), DateOp = p_DateOp, DateEch = p_DateEch,
        IdModeReglement = p_IdModeReglement, IdTypeOperation = p_IdTypeOperation,
        IdTypeEcriture = p_IdTypeEcriture, IdTypeAnalytique = p_IdTypeAnalytique,
        CLettrage = p_CLettrage, DateLettrage = p_DateLettrage, Commentaire = p_Commentaire
    WHERE IdOpBQ = p_IdOpBQ;
END //

CREATE PROCEDURE Ps_DelOperationBanque(IN p_IdOpBQ INT, IN p_IdUtilisateur INT)
BEGIN
    DELETE FROM OperationBanque WHERE IdOpBQ = p_IdOpBQ;
END //

-- (Ok INT, Message): 1 = the operation may be deleted. Refused when it is lettered or when a
-- loan, a credit refund or a payroll deduction refers to it; the reasons are separated by '$'.
CREATE PROCEDURE Ps_VerifSuppOperationBanque(IN p_IdOpBQ INT)
BEGIN
    DECLARE v_Msg VARCHAR(1000) DEFAULT '';
    DECLARE v_Lettrage VARCHAR(50);
    DECLARE v_Liste VARCHAR(500);

    IF NOT EXISTS (SELECT 1 FROM OperationBanque WHERE IdOpBQ = p_IdOpBQ) THEN
        SET v_Msg = 'L''opération bancaire n''existe pas.';
    ELSE
        SELECT NULLIF(TRIM(CLettrage), '') INTO v_Lettrage FROM OperationBanque WHERE IdOpBQ = p_IdOpBQ;
        IF v_Lettrage IS NOT NULL THEN
            SET v_Msg = CONCAT('L''opération est lettrée (', v_Lettrage, ').');
        END IF;

        SELECT GROUP_CONCAT(COALESCE(Numero, IdPret) SEPARATOR ', ') INTO v_Liste
        FROM Pret WHERE IdOpBQ = p_IdOpBQ;
        IF v_Liste IS NOT NULL THEN
            SET v_Msg = CONCAT(v_Msg, IF(v_Msg = '', '', '$'), 'L''opération règle le prêt N° ', v_Liste, '.');
        END IF;

        SELECT GROUP_CONCAT(COALESCE(NumRembAv, IdRembAvoir) SEPARATOR ', ') INTO v_Liste
        FROM RemboursementAvoir WHERE IdOpBQ = p_IdOpBQ;
        IF v_Liste IS NOT NULL THEN
            SET v_Msg = CONCAT(v_Msg, IF(v_Msg = '', '', '$'), 'L''opération règle le remboursement d''avoir N° ', v_Liste, '.');
        END IF;

        SELECT GROUP_CONCAT(DISTINCT DATE_FORMAT(r.MoisRetenue, '%m/%Y') SEPARATOR ', ') INTO v_Liste
        FROM RetenueDetail rd JOIN Retenue r ON r.IdRetenue = rd.IdRetenue
        WHERE rd.IdOpBQ = p_IdOpBQ;
        IF v_Liste IS NOT NULL THEN
            SET v_Msg = CONCAT(v_Msg, IF(v_Msg = '', '', '$'), 'L''opération porte les retenues de ', v_Liste, '.');
        END IF;
    END IF;
    SELECT CAST(IF(v_Msg = '', 1, 0) AS INT) AS Ok, v_Msg AS Message;
END //

-- (Ok INT, Message): 1 = the operation may be modified. Refused when it is lettered or when it
-- carries payroll deductions (its amount was reconciled with them).
CREATE PROCEDURE Ps_VerifModifOperationBanque(IN p_IdOpBQ INT)
BEGIN
    DECLARE v_Msg VARCHAR(1000) DEFAULT '';
    DECLARE v_Lettrage VARCHAR(50);
    DECLARE v_Liste VARCHAR(500);

    IF NOT EXISTS (SELECT 1 FROM OperationBanque WHERE IdOpBQ = p_IdOpBQ) THEN
        SET v_Msg = 'L''opération bancaire n''existe pas.';
    ELSE
        SELECT NULLIF(TRIM(CLettrage), '') INTO v_Lettrage FROM OperationBanque WHERE IdOpBQ = p_IdOpBQ;
        IF v_Lettrage IS NOT NULL THEN
            SET v_Msg = CONCAT('L''opération est lettrée (', v_Lettrage, ').');
        END IF;

        SELECT GROUP_CONCAT(DISTINCT DATE_FORMAT(r.MoisRetenue, '%m/%Y') SEPARATOR ', ') INTO v_Liste
        FROM RetenueDetail rd JOIN Retenue r ON r.IdRetenue = rd.IdRetenue
        WHERE rd.IdOpBQ = p_IdOpBQ;
        IF v_Liste IS NOT NULL THEN
            SET v_Msg = CONCAT(v_Msg, IF(v_Msg = '', '', '$'), 'L''opération porte les retenues de ', v_Liste, '.');
        END IF;
    END IF;
    SELECT CAST(IF(v_Msg = '', 1, 0) AS INT) AS Ok, v_Msg AS Message;
END //

-- ---------------------------------------------------------------------------------------------
-- RemboursementAvoir: a refund of part of a member's PSP credit (FrmRembAvoir) or a loan settled
-- from it (FrmSoldePret). Montant / MntFrais / ModeReglement come from its entries (receipt).
-- ---------------------------------------------------------------------------------------------

CREATE PROCEDURE Ps_GetRemboursementAvoir(IN p_IdRembAvoir INT, IN p_IdAdherent INT)
BEGIN
    SELECT ra.IdRembAvoir, ra.IdAdherent, a.Code,
           COALESCE(p.Personne, CONCAT_WS(' ', p.Prenom, p.Nom)) AS Adherent,
           ra.IdTypeRemb, tr.Libelle AS TypeRemboursement, ra.DateRemb, ra.AvoirAdherent,
           ra.IdOperation, ra.IdOpBQ, ra.IdFrais, ra.IdEcheance, ra.NumRembAv,
           o.Debit AS Montant, f.Debit AS MntFrais, o.IdModeReglement, mr.Libelle AS ModeReglement
    FROM RemboursementAvoir ra
    LEFT JOIN Adherent a ON a.IdAdherent = ra.IdAdherent
    LEFT JOIN Personne p ON p.IdPersonne = a.IdPersonne
    LEFT JOIN TypeRemboursement tr ON tr.IdTypeRemb = ra.IdTypeRemb
    LEFT JOIN Operation o ON o.IdOperation = ra.IdOperation
    LEFT JOIN Operation f ON f.IdOperation = ra.IdFrais
    LEFT JOIN ModeReglement mr ON mr.IdModeReglement = o.IdModeReglement
    WHERE (p_IdRembAvoir IS NULL OR ra.IdRembAvoir = p_IdRembAvoir)
      AND (p_IdAdherent IS NULL OR ra.IdAdherent = p_IdAdherent)
    ORDER BY ra.DateRemb, ra.IdRembAvoir;
END //

CREATE PROCEDURE Ps_AddRemboursementAvoir(IN p_IdAdherent INT, IN p_IdTypeRemb INT, IN p_DateRemb DATETIME,
                                          IN p_AvoirAdherent DECIMAL(19,4), IN p_IdOperation INT, IN p_IdOpBQ INT,
                                          IN p_IdFrais INT, IN p_IdEcheance INT, IN p_NumRembAv VARCHAR(50),
                                          IN p_IdUtilisateur INT)
BEGIN
    INSERT INTO RemboursementAvoir (IdAdherent, IdTypeRemb, DateRemb, AvoirAdherent, IdOperation, IdOpBQ,
                                    IdFrais, IdEcheance, NumRembAv)
    VALUES (p_IdAdherent, p_IdTypeRemb, p_DateRemb, p_AvoirAdherent, p_IdOperation, p_IdOpBQ,
            p_IdFrais, p_IdEcheance, p_NumRembAv);
    CALL Ps_GetRemboursementAvoir(LAST_INSERT_ID(), NULL);
END //

CREATE PROCEDURE Ps_UpdRemboursementAvoir(IN p_IdRembAvoir INT, IN p_IdTypeRemb INT, IN p_DateRemb DATETIME,
                                          IN p_AvoirAdherent DECIMAL(19,4), IN p_IdOperation INT, IN p_IdOpBQ INT,
                                          IN p_IdFrais INT, IN p_IdEcheance INT, IN p_NumRembAv VARCHAR(50),
                                          IN p_IdUtilisateur INT)
BEGIN
    UPDATE RemboursementAvoir
    SET IdTypeRemb = p_IdTypeRemb, DateRemb = p_DateRemb, AvoirAdherent = p_AvoirAdherent,
        IdOperation = p_IdOperation, IdOpBQ = p_IdOpBQ, IdFrais = p_IdFrais, IdEcheance = p_IdEcheance,
        NumRembAv = p_NumRembAv
    WHERE IdRembAvoir = p_IdRembAvoir;
END //

CREATE PROCEDURE Ps_DelRemboursementAvoir(IN p_IdRembAvoir INT, IN p_IdUtilisateur INT)
BEGIN
    DELETE FROM RemboursementAvoir WHERE IdRembAvoir = p_IdRembAvoir;
END //

DELIMITER ;
