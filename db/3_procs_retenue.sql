-- NORROLIA: payroll deductions (retenues).
--   Retenue / RetenueDetail: a month of deductions recorded, one detail line per member and account,
--     with the amounts expected (MntInf by payroll, MntCHQ by cheque) and received (...Reel).
--   V_RetenuePrevue: what each member owes every month, from which the monthly lists are computed:
--     PSP contribution (IdTypeOperation 1), retirement contracts in force (2), loan instalments (3).
--   "Inf." = payroll deduction (IdModeReglement 6); "CHQ" = any other payment mode.
SET NAMES utf8mb4;

-- One row per amount a member owes; DateDebut..DateFin is the period it is owed in (NULL = open).
CREATE VIEW V_RetenuePrevue AS
    -- monthly PSP contribution of the active members
    SELECT a.IdAdherent, 1 AS IdTypeOperation, a.IdModeReglementPSP AS IdModeReglement,
           CAST(NULL AS INT) AS IdCotisant, a.CotisationMensuelle AS Montant,
           CAST(NULL AS INT) AS IdPret, CAST(NULL AS INT) AS IdEcheance, CAST(NULL AS INT) AS IdRetraiteFCR,
           a.DateAdhesion AS DateDebut, CAST(NULL AS DATETIME) AS DateFin
    FROM Adherent a
    WHERE a.Actif = 1 AND a.CotisationMensuelle > 0
    UNION ALL
    -- retirement contracts in force (IdCotisant set: paid by a co-contributor, "FCR Ext.")
    SELECT r.IdAdherent, 2, r.IdModeReglement, r.IdCotisant, r.MntCotisation,
           NULL, NULL, r.IdRetraiteFCR, r.DateSouscription, NULL
    FROM RetraiteFCR r
    WHERE r.IdEtatRetraiteFCR = 1 AND r.MntCotisation > 0
    UNION ALL
    -- unpaid instalments of validated loans, in the month they fall due
    SELECT pr.IdAdherent, 3, pr.IdModeReglement, NULL, e.Montant,
           pr.IdPret, e.IdEcheance, NULL, e.DateEcheance, e.DateEcheance
    FROM Echeance e
    JOIN Pret pr ON pr.IdPret = e.IdPret
    WHERE pr.IdEtatPret = 2 AND e.Solde = 0 AND e.Montant > 0
    UNION ALL
    -- validated loans without a schedule: the instalment amount from the first to the last due date
    SELECT pr.IdAdherent, 3, pr.IdModeReglement, NULL, pr.MntEcheance,
           pr.IdPret, NULL, NULL, pr.DateDebEch, pr.DateDernEch
    FROM Pret pr
    WHERE pr.IdEtatPret = 2 AND pr.MntEcheance > 0
      AND NOT EXISTS (SELECT 1 FROM Echeance e WHERE e.IdPret = pr.IdPret);

DELIMITER //

-- ---------------------------------------------------------------------------------------------
-- Retenue
-- ---------------------------------------------------------------------------------------------

CREATE PROCEDURE Ps_GetRetenue(IN p_IdRetenue INT)
BEGIN
    SELECT IdRetenue, DateRetenue, MoisRetenue, NumRembAv
    FROM Retenue
    WHERE p_IdRetenue IS NULL OR IdRetenue = p_IdRetenue
    ORDER BY MoisRetenue DESC, IdRetenue DESC;
END //

CREATE PROCEDURE Ps_AddRetenue(IN p_DateRetenue DATETIME, IN p_MoisRetenue DATETIME, IN p_NumRembAv VARCHAR(50),
                               IN p_IdUtilisateur INT)
BEGIN
    INSERT INTO Retenue (DateRetenue, MoisRetenue, NumRembAv, IdUtilCreation)
    VALUES (p_DateRetenue, p_MoisRetenue, p_NumRembAv, p_IdUtilisateur);
    CALL Ps_GetRetenue(LAST_INSERT_ID());
END //

-- Its detail lines go with it (foreign key ON DELETE CASCADE).
CREATE PROCEDURE Ps_DelRetenue(IN p_IdRetenue INT, IN p_IdUtilisateur INT)
BEGIN
    DELETE FROM Retenue WHERE IdRetenue = p_IdRetenue;
END //

-- The latest month of deductions recorded, or today when there is none (ClRetenue.MaxDate).
CREATE PROCEDURE Ps_GetMaxDateRetenue()
BEGIN
    SELECT COALESCE(MAX(MoisRetenue), CAST(CURDATE() AS DATETIME)) AS MaxDate FROM Retenue;
END //

-- ---------------------------------------------------------------------------------------------
-- RetenueDetail
-- ---------------------------------------------------------------------------------------------

CREATE PROCEDURE Ps_GetRetenueDetail(IN p_IdRetenue INT, IN p_IdRetDetail INT)
BEGIN
    SELECT rd.IdRetDetail, rd.IdRetenue, rd.IdAdherent, a.Code,
           COALESCE(p.Personne, CONCAT_WS(' ', p.Prenom, p.Nom)) AS Adherent,
           rd.IdTypeOperation, tyo.Libelle AS TypeOperation, rd.IdOpBQ,
           rd.IdEtatRetenue, er.Libelle AS EtatRetenue, rd.IdModeReglement, mr.Libelle AS ModeReglement,
           rd.IdEcheance, rd.IdCotisant, COALESCE(pc.Personne, CONCAT_WS(' ', pc.Prenom, pc.Nom)) AS Cotisant,
           rd.DateMVT, rd.MntInf, rd.MntInfReel, rd.MntCHQ, rd.MntCHQReel, rd.Commentaire
    FROM RetenueDetail rd
    LEFT JOIN Adherent a ON a.IdAdherent = rd.IdAdherent
    LEFT JOIN Personne p ON p.IdPersonne = a.IdPersonne
    LEFT JOIN Personne pc ON pc.IdPersonne = rd.IdCotisant
    LEFT JOIN TypeOperation tyo ON tyo.IdTypeOperation = rd.IdTypeOperation
    LEFT JOIN EtatRetenue er ON er.IdEtatRetenue = rd.IdEtatRetenue
    LEFT JOIN ModeReglement mr ON mr.IdModeReglement = rd.IdModeReglement
    WHERE (p_IdRetenue IS NULL OR rd.IdRetenue = p_IdRetenue)
      AND (p_IdRetDetail IS NULL OR rd.IdRetDetail = p_IdRetDetail)
    ORDER BY p.Nom, p.Prenom, rd.IdAdherent, rd.IdTypeOperation, rd.IdRetDetail;
END //

CREATE PROCEDURE Ps_AddRetenueDetail(IN p_IdRetenue INT, IN p_IdAdherent INT, IN p_IdTypeOperation INT,
                                     IN p_IdOpBQ INT, IN p_IdEtatRetenue INT, IN p_IdModeReglement INT,
                                     IN p_IdEcheance INT, IN p_IdCotisant INT, IN p_DateMVT DATETIME,
                                     IN p_MntInf DECIMAL(19,4), IN p_MntInfReel DECIMAL(19,4),
                                     IN p_MntCHQ DECIMAL(19,4), IN p_MntCHQReel DECIMAL(19,4),
                                     IN p_IdUtilisateur INT)
BEGIN
    INSERT INTO RetenueDetail (IdRetenue, IdAdherent, IdTypeOperation, IdOpBQ, IdEtatRetenue, IdModeReglement,
                               IdEcheance, IdCotisant, DateMVT, MntInf, MntInfReel, MntCHQ, MntCHQReel)
    VALUES (p_IdRetenue, p_IdAdherent, p_IdTypeOperation, p_IdOpBQ, p_IdEtatRetenue, p_IdModeReglement,
            p_IdEcheance, p_IdCotisant, p_DateMVT, p_MntInf, p_MntInfReel, p_MntCHQ, p_MntCHQReel);
    CALL Ps_GetRetenueDetail(NULL, LAST_INSERT_ID());
END //

CREATE PROCEDURE Ps_DelRetenueDetail(IN p_IdRetDetail INT, IN p_IdUtilisateur INT)
BEGIN
    DELETE FROM RetenueDetail WHERE IdRetDetail = p_IdRetDetail;
END //

-- One row per member of a recorded month (FrmSuiviRetenue): expected amounts by account and
-- mode, amounts received, and the member's state: 2 (litige) if any line is in dispute, else 3
-- (trop perçu), else 4 (résolu), else 1 (conforme).
CREATE PROCEDURE Ps_GetRetenueDetailResume(IN p_IdRetenue INT)
BEGIN
    SELECT rd.IdAdherent, a.Code, p.Nom, p.Prenom, p.DateNaissance,
           CAST(CASE WHEN MAX(rd.IdEtatRetenue = 2) = 1 THEN 2
                     WHEN MAX(rd.IdEtatRetenue = 3) = 1 THEN 3
                     WHEN MAX(rd.IdEtatRetenue = 4) = 1 THEN 4
                     WHEN MAX(rd.IdEtatRetenue = 1) = 1 THEN 1 END AS INT) AS IdEtatRetenue,
           MAX(rd.DateMVT) AS DateMVT,
           SUM(CASE WHEN rd.IdTypeOperation = 1 THEN COALESCE(rd.MntInf, 0) ELSE 0 END) AS MntPSPInf,
           SUM(CASE WHEN rd.IdTypeOperation = 1 THEN COALESCE(rd.MntCHQ, 0) ELSE 0 END) AS MntPSPCHQ,
           SUM(CASE WHEN rd.IdTypeOperation = 2 AND rd.IdCotisant IS NULL THEN COALESCE(rd.MntInf, 0) ELSE 0 END) AS MntFCRInf,
           SUM(CASE WHEN rd.IdTypeOperation = 2 AND rd.IdCotisant IS NULL THEN COALESCE(rd.MntCHQ, 0) ELSE 0 END) AS MntFCRCHQ,
           SUM(CASE WHEN rd.IdTypeOperation = 2 AND rd.IdCotisant IS NOT NULL THEN COALESCE(rd.MntInf, 0) ELSE 0 END) AS MntFCRExtInf,
           SUM(CASE WHEN rd.IdTypeOperation = 2 AND rd.IdCotisant IS NOT NULL THEN COALESCE(rd.MntCHQ, 0) ELSE 0 END) AS MntFCRExtCHQ,
           SUM(CASE WHEN rd.IdTypeOperation = 3 THEN COALESCE(rd.MntInf, 0) ELSE 0 END) AS MntPretInf,
           SUM(CASE WHEN rd.IdTypeOperation = 3 THEN COALESCE(rd.MntCHQ, 0) ELSE 0 END) AS MntPretCHQ,
           MAX(pr.Numero) AS NumPret, MIN(pr.DateDebEch) AS DateDebPret, MAX(pr.DateDernEch) AS DateFinPret,
           SUM(COALESCE(rd.MntInf, 0)) AS MntTTInf,
           SUM(COALESCE(rd.MntCHQ, 0)) AS MntTTCHQ,
           SUM(COALESCE(rd.MntInf, 0) + COALESCE(rd.MntCHQ, 0)) AS MntTT,
           SUM(COALESCE(rd.MntInfReel, 0)) AS MntRecuAuto,
           SUM(COALESCE(rd.MntCHQReel, 0)) AS MntRecuCHQ,
           CAST(NULL AS DECIMAL(15,2)) AS MntRegulPSP,
           CAST(NULL AS DECIMAL(15,2)) AS MntRegulCHQ
    FROM RetenueDetail rd
    LEFT JOIN Adherent a ON a.IdAdherent = rd.IdAdherent
    LEFT JOIN Personne p ON p.IdPersonne = a.IdPersonne
    LEFT JOIN Echeance e ON e.IdEcheance = rd.IdEcheance
    LEFT JOIN Pret pr ON pr.IdPret = e.IdPret
    WHERE p_IdRetenue IS NULL OR rd.IdRetenue = p_IdRetenue
    GROUP BY rd.IdAdherent, a.Code, p.Nom, p.Prenom, p.DateNaissance
    ORDER BY p.Nom, p.Prenom, rd.IdAdherent;
END //

-- ---------------------------------------------------------------------------------------------
-- What is owed for a month (V_RetenuePrevue), before it is recorded
-- ---------------------------------------------------------------------------------------------

-- The payroll deductions (mode 6) of the month of p_DateTraitement (today when NULL): one row per
-- member and account, as exported to the payroll file (FrmTraitMensuel) and compared with the
-- amounts received (FrmIntRetenueManuel).
CREATE PROCEDURE Ps_GetRetenueMensuel(IN p_IdAdherent INT, IN p_DateTraitement DATETIME)
BEGIN
    DECLARE v_Deb DATETIME DEFAULT CAST(DATE_FORMAT(COALESCE(p_DateTraitement, NOW()), '%Y-%m-01') AS DATETIME);
    DECLARE v_Fin DATETIME DEFAULT CAST(DATE_FORMAT(COALESCE(p_DateTraitement, NOW()), '%Y-%m-01') AS DATETIME) + INTERVAL 1 MONTH;

    SELECT v.IdAdherent, a.Code, COALESCE(p.Personne, CONCAT_WS(' ', p.Prenom, p.Nom)) AS Adherent,
           v.IdTypeOperation, tyo.Libelle AS TypeOperation, SUM(v.Montant) AS Montant,
           v_Deb AS MoisRetenue
    FROM V_RetenuePrevue v
    JOIN Adherent a ON a.IdAdherent = v.IdAdherent
    LEFT JOIN Personne p ON p.IdPersonne = a.IdPersonne
    LEFT JOIN TypeOperation tyo ON tyo.IdTypeOperation = v.IdTypeOperation
    WHERE v.IdModeReglement = 6
      AND (v.DateDebut IS NULL OR v.DateDebut < v_Fin)
      AND (v.DateFin IS NULL OR v.DateFin >= v_Deb)
      AND (p_IdAdherent IS NULL OR v.IdAdherent = p_IdAdherent)
    GROUP BY v.IdAdherent, a.Code, p.Personne, p.Prenom, p.Nom, v.IdTypeOperation, tyo.Libelle
    ORDER BY p.Nom, p.Prenom, v.IdAdherent, v.IdTypeOperation;
END //

-- The same list for the current month, with the amounts in force today (FrmTraitMensuel).
CREATE PROCEDURE Ps_GetRetenueMensuelMAJResume(IN p_IdAdherent INT)
BEGIN
    CALL Ps_GetRetenueMensuel(p_IdAdherent, NOW());
END //

-- One row per member of what is owed for the month of p_DateTraitement, every mode, split as
-- FrmSuiviRetenue shows it (nothing received yet: the Recu/Regul amounts are NULL).
CREATE PROCEDURE Ps_GetRetenueMensuelResume(IN p_IdAdherent INT, IN p_DateTraitement DATETIME)
BEGIN
    DECLARE v_Deb DATETIME DEFAULT CAST(DATE_FORMAT(COALESCE(p_DateTraitement, NOW()), '%Y-%m-01') AS DATETIME);
    DECLARE v_Fin DATETIME DEFAULT CAST(DATE_FORMAT(COALESCE(p_DateTraitement, NOW()), '%Y-%m-01') AS DATETIME) + INTERVAL 1 MONTH;

    SELECT v.IdAdherent, a.Code, p.Nom, p.Prenom, p.DateNaissance,
           CAST(NULL AS INT) AS IdEtatRetenue, v_Deb AS DateMVT,
           SUM(CASE WHEN v.IdTypeOperation = 1 AND v.IdModeReglement = 6 THEN v.Montant ELSE 0 END) AS MntPSPInf,
           SUM(CASE WHEN v.IdTypeOperation = 1 AND COALESCE(v.IdModeReglement, 0) <> 6 THEN v.Montant ELSE 0 END) AS MntPSPCHQ,
           SUM(CASE WHEN v.IdTypeOperation = 2 AND v.IdCotisant IS NULL AND v.IdModeReglement = 6 THEN v.Montant ELSE 0 END) AS MntFCRInf,
           SUM(CASE WHEN v.IdTypeOperation = 2 AND v.IdCotisant IS NULL AND COALESCE(v.IdModeReglement, 0) <> 6 THEN v.Montant ELSE 0 END) AS MntFCRCHQ,
           SUM(CASE WHEN v.IdTypeOperation = 2 AND v.IdCotisant IS NOT NULL AND v.IdModeReglement = 6 THEN v.Montant ELSE 0 END) AS MntFCRExtInf,
           SUM(CASE WHEN v.IdTypeOperation = 2 AND v.IdCotisant IS NOT NULL AND COALESCE(v.IdModeReglement, 0) <> 6 THEN v.Montant ELSE 0 END) AS MntFCRExtCHQ,
           SUM(CASE WHEN v.IdTypeOperation = 3 AND v.IdModeReglement = 6 THEN v.Montant ELSE 0 END) AS MntPretInf,
           SUM(CASE WHEN v.IdTypeOperation = 3 AND COALESCE(v.IdModeReglement, 0) <> 6 THEN v.Montant ELSE 0 END) AS MntPretCHQ,
           MAX(pr.Numero) AS NumPret, MIN(pr.DateDebEch) AS DateDebPret, MAX(pr.DateDernEch) AS DateFinPret,
           SUM(CASE WHEN v.IdModeReglement = 6 THEN v.Montant ELSE 0 END) AS MntTTInf,
           SUM(CASE WHEN COALESCE(v.IdModeReglement, 0) <> 6 THEN v.Montant ELSE 0 END) AS MntTTCHQ,
           SUM(v.Montant) AS MntTT,
           CAST(NULL AS DECIMAL(15,2)) AS MntRecuAuto,
           CAST(NULL AS DECIMAL(15,2)) AS MntRecuCHQ,
           CAST(NULL AS DECIMAL(15,2)) AS MntRegulPSP,
           CAST(NULL AS DECIMAL(15,2)) AS MntRegulCHQ
    FROM V_RetenuePrevue v
    JOIN Adherent a ON a.IdAdherent = v.IdAdherent
    LEFT JOIN Personne p ON p.IdPersonne = a.IdPersonne
    LEFT JOIN Pret pr ON pr.IdPret = v.IdPret
    WHERE (v.DateDebut IS NULL OR v.DateDebut < v_Fin)
      AND (v.DateFin IS NULL OR v.DateFin >= v_Deb)
      AND (p_IdAdherent IS NULL OR v.IdAdherent = p_IdAdherent)
    GROUP BY v.IdAdherent, a.Code, p.Nom, p.Prenom, p.DateNaissance
    ORDER BY p.Nom, p.Prenom, v.IdAdherent;
END //

-- The totals of Ps_GetRetenueMensuelResume in one row (RetenueResumeTotal); no dispute or
-- overpayment can exist before the month is recorded.
CREATE PROCEDURE Ps_GetRetenueMensuelResumeTT(IN p_IdAdherent INT, IN p_DateTraitement DATETIME)
BEGIN
    DECLARE v_Deb DATETIME DEFAULT CAST(DATE_FORMAT(COALESCE(p_DateTraitement, NOW()), '%Y-%m-01') AS DATETIME);
    DECLARE v_Fin DATETIME DEFAULT CAST(DATE_FORMAT(COALESCE(p_DateTraitement, NOW()), '%Y-%m-01') AS DATETIME) + INTERVAL 1 MONTH;

    SELECT COUNT(DISTINCT v.IdAdherent) AS NbAdherent,
           COALESCE(SUM(v.Montant), 0) AS MntTT,
           COALESCE(SUM(CASE WHEN v.IdModeReglement = 6 THEN v.Montant END), 0) AS MntTTInf,
           COALESCE(SUM(CASE WHEN COALESCE(v.IdModeReglement, 0) <> 6 THEN v.Montant END), 0) AS MntTTCHQ,
           COALESCE(SUM(CASE WHEN v.IdTypeOperation = 1 AND v.IdModeReglement = 6 THEN v.Montant END), 0) AS MntTTPSPInf,
           COALESCE(SUM(CASE WHEN v.IdTypeOperation = 1 AND COALESCE(v.IdModeReglement, 0) <> 6 THEN v.Montant END), 0) AS MntTTPSPCHQ,
           COALESCE(SUM(CASE WHEN v.IdTypeOperation = 2 AND v.IdCotisant IS NULL AND v.IdModeReglement = 6 THEN v.Montant END), 0) AS MntTTFCRInf,
           COALESCE(SUM(CASE WHEN v.IdTypeOperation = 2 AND v.IdCotisant IS NULL AND COALESCE(v.IdModeReglement, 0) <> 6 THEN v.Montant END), 0) AS MntTTFCRCHQ,
           COALESCE(SUM(CASE WHEN v.IdTypeOperation = 2 AND v.IdCotisant IS NOT NULL AND v.IdModeReglement = 6 THEN v.Montant END), 0) AS MntTTFCRExtInf,
           COALESCE(SUM(CASE WHEN v.IdTypeOperation = 2 AND v.IdCotisant IS NOT NULL AND COALESCE(v.IdModeReglement, 0) <> 6 THEN v.Montant END), 0) AS MntTTFCRExtCHQ,
           COALESCE(SUM(CASE WHEN v.IdTypeOperation = 3 AND v.IdModeReglement = 6 THEN v.Montant END), 0) AS MntTTPretInf,
           COALESCE(SUM(CASE WHEN v.IdTypeOperation = 3 AND COALESCE(v.IdModeReglement, 0) <> 6 THEN v.Montant END), 0) AS MntTTPretCHQ,
           0 AS NbLitige,
           0 AS NbTropPercu
    FROM V_RetenuePrevue v
    JOIN Adherent a ON a.IdAdherent = v.IdAdherent
    WHERE (v.DateDebut IS NULL OR v.DateDebut < v_Fin)
      AND (v.DateFin IS NULL OR v.DateFin >= v_Deb)
      AND (p_IdAdherent IS NULL OR v.IdAdherent = p_IdAdherent);
END //

DELIMITER ;
