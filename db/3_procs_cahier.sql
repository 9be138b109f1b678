-- NORROLIA: the books (cahiers) and the member's situation, computed from the entries (Operation)
-- of one year. A book has one row per month (TxtMois) with the sums by kind of entry; the forms
-- add the "Total" row themselves. p_IdAdherent NULL = every member; p_Annee NULL = this year.
-- Kinds used (see 2_data.sql): IdTypeOperation 1 PSP, 2 retraite, 3 prêt; IdTypeEcriture 4
-- cotisation, 6 prêt, 7 intérêt, 8 cotisation retraite, 9 remboursement d'avoir,
-- 10 régularisation, 11 retenue T.P, 12 retenue retraite; IdModeReglement 6 payroll ("Inf."),
-- 7 compensation sur avoir.
SET NAMES utf8mb4;
DELIMITER //

-- PSP book (FrmCahierPSP): credits CotInf (contributions by payroll), VersCHQ (contributions paid
-- otherwise), VersRegul (regularisations); debits RetRembAv (credit refunds), RetTP (retenues T.P),
-- RetRegul (regularisations).
CREATE PROCEDURE Ps_GetCahierAdherent(IN p_IdAdherent INT, IN p_Annee INT)
BEGIN
    DECLARE v_Deb DATETIME DEFAULT CAST(MAKEDATE(COALESCE(p_Annee, YEAR(CURDATE())), 1) AS DATETIME);
    DECLARE v_Fin DATETIME DEFAULT CAST(MAKEDATE(COALESCE(p_Annee, YEAR(CURDATE())), 1) AS DATETIME) + INTERVAL 1 YEAR;

    SELECT m.Libelle AS TxtMois,
           COALESCE(SUM(CASE WHEN o.IdTypeEcriture = 4 AND o.IdModeReglement = 6 THEN o.Credit END), 0) AS CotInf,
           COALESCE(SUM(CASE WHEN o.IdTypeEcriture = 4 AND COALESCE(o.IdModeReglement, 0) <> 6 THEN o.Credit END), 0) AS VersCHQ,
           COALESCE(SUM(CASE WHEN o.IdTypeEcriture = 10 THEN o.Credit END), 0) AS VersRegul,
           COALESCE(SUM(CASE WHEN o.IdTypeEcriture = 9 OR (o.IdModeReglement = 7 AND o.IdTypeEcriture <> 5) THEN o.Debit END), 0) AS RetRembAv,
           COALESCE(SUM(CASE WHEN o.IdTypeEcriture = 11 THEN o.Debit END), 0) AS RetTP,
           COALESCE(SUM(CASE WHEN o.IdTypeEcriture = 10 THEN o.Debit END), 0) AS RetRegul
    FROM Mois m
    LEFT JOIN Operation o
           ON o.IdTypeOperation = 1
          AND o.DateOp >= v_Deb AND o.DateOp < v_Fin AND MONTH(o.DateOp) = m.IdMois
          AND (p_IdAdherent IS NULL OR o.IdAdherent = p_IdAdherent)
    GROUP BY m.IdMois, m.Libelle
    ORDER BY m.IdMois;
END //

-- Loan book (FrmCahierPretRemb): instalments paid by payroll (CotInf) or otherwise (CotCHQ), and
-- what was settled from the member's credit (RembAv: mode 7 or refund entries).
CREATE PROCEDURE Ps_GetCahierPret(IN p_IdAdherent INT, IN p_Annee INT)
BEGIN
    DECLARE v_Deb DATETIME DEFAULT CAST(MAKEDATE(COALESCE(p_Annee, YEAR(CURDATE())), 1) AS DATETIME);
    DECLARE v_Fin DATETIME DEFAULT CAST(MAKEDATE(COALESCE(p_Annee, YEAR(CURDATE())), 1) AS DATETIME) + INTERVAL 1 YEAR;

    SELECT m.Libelle AS TxtMois,
           COALESCE(SUM(CASE WHEN o.IdTypeEcriture = 6 AND o.IdModeReglement = 6 THEN o.Credit END), 0) AS CotInf,
           COALESCE(SUM(CASE WHEN o.IdTypeEcriture = 6 AND COALESCE(o.IdModeReglement, 0) NOT IN (6, 7) THEN o.Credit END), 0) AS CotCHQ,
           COALESCE(SUM(CASE WHEN o.IdTypeEcriture = 9 OR o.IdModeReglement = 7 THEN o.Credit + o.Debit END), 0) AS RembAv
    FROM Mois m
    LEFT JOIN Operation o
           ON o.IdTypeOperation = 3
          AND o.DateOp >= v_Deb AND o.DateOp < v_Fin AND MONTH(o.DateOp) = m.IdMois
          AND (p_IdAdherent IS NULL OR o.IdAdherent = p_IdAdherent)
    GROUP BY m.IdMois, m.Libelle
    ORDER BY m.IdMois;
END //

-- Retirement book (FrmCahierRetraite): contributions by payroll (CotInf) or otherwise (CotCHQ),
-- and retirement deductions paid out (Retenue).
CREATE PROCEDURE Ps_GetCahierRetraite(IN p_IdAdherent INT, IN p_Annee INT)
BEGIN
    DECLARE v_Deb DATETIME DEFAULT CAST(MAKEDATE(COALESCE(p_Annee, YEAR(CURDATE())), 1) AS DATETIME);
    DECLARE v_Fin DATETIME DEFAULT CAST(MAKEDATE(COALESCE(p_Annee, YEAR(CURDATE())), 1) AS DATETIME) + INTERVAL 1 YEAR;

    SELECT m.Libelle AS TxtMois,
           COALESCE(SUM(CASE WHEN o.IdTypeEcriture = 8 AND o.IdModeReglement = 6 THEN o.Credit END), 0) AS CotInf,
           COALESCE(SUM(CASE WHEN o.IdTypeEcriture = 8 AND COALESCE(o.IdModeReglement, 0) <> 6 THEN o.Credit END), 0) AS CotCHQ,
           COALESCE(SUM(CASE WHEN o.IdTypeEcriture = 12 THEN o.Debit END), 0) AS Retenue
    FROM Mois m
    LEFT JOIN Operation o
           ON o.IdTypeOperation = 2
          AND o.DateOp >= v_Deb AND o.DateOp < v_Fin AND MONTH(o.DateOp) = m.IdMois
          AND (p_IdAdherent IS NULL OR o.IdAdherent = p_IdAdherent)
    GROUP BY m.IdMois, m.Libelle
    ORDER BY m.IdMois;
END //

-- Situation of a member over a year (FrmSituationAdherent): one row per month with the PSP and
-- retirement credits (Cotis, interest left out) and debits (Ret), the loan repayments (PRETRemb)
-- and the number of the loan in force that month (PRETNum).
-- For every member (p_IdAdherent NULL or 0, FrmSituationAllAdherent): one row per member with
-- the same sums over the year, TxtMois holding the year.
CREATE PROCEDURE Ps_GetSituationAdherent(IN p_IdAdherent INT, IN p_Annee INT)
BEGIN
    DECLARE v_Annee INT DEFAULT COALESCE(p_Annee, YEAR(CURDATE()));
    DECLARE v_Deb DATETIME DEFAULT CAST(MAKEDATE(COALESCE(p_Annee, YEAR(CURDATE())), 1) AS DATETIME);
    DECLARE v_Fin DATETIME DEFAULT CAST(MAKEDATE(COALESCE(p_Annee, YEAR(CURDATE())), 1) AS DATETIME) + INTERVAL 1 YEAR;

    IF p_IdAdherent IS NOT NULL AND p_IdAdherent > 0 THEN
        SELECT m.Libelle AS TxtMois, a.IdAdherent, a.Code, p.Nom, p.Prenom,
               COALESCE(SUM(CASE WHEN o.IdTypeOperation = 1 AND o.IdTypeEcriture <> 7 THEN o.Credit END), 0) AS PSPCotis,
               COALESCE(SUM(CASE WHEN o.IdTypeOperation = 1 THEN o.Debit END), 0) AS PSPRet,
               COALESCE(SUM(CASE WHEN o.IdTypeOperation = 2 AND o.IdTypeEcriture <> 7 THEN o.Credit END), 0) AS RETCotis,
               COALESCE(SUM(CASE WHEN o.IdTypeOperation = 2 THEN o.Debit END), 0) AS RETRet,
               COALESCE(SUM(CASE WHEN o.IdTypeOperation = 3 THEN o.Credit END), 0) AS PRETRemb,
               (SELECT MAX(pr.Numero) FROM Pret pr
                WHERE pr.IdAdherent = a.IdAdherent AND pr.IdEtatPret IN (2, 3)
                  AND (pr.DateDebEch IS NULL OR pr.DateDebEch < v_Deb + INTERVAL m.IdMois MONTH)
                  AND (pr.DateDernEch IS NULL OR pr.DateDernEch >= v_Deb + INTERVAL (m.IdMois - 1) MONTH)) AS PRETNum
        FROM Mois m
        JOIN Adherent a ON a.IdAdherent = p_IdAdherent
        LEFT JOIN Personne p ON p.IdPersonne = a.IdPersonne
        LEFT JOIN Operation o
               ON o.IdAdherent = a.IdAdherent
              AND o.DateOp >= v_Deb AND o.DateOp < v_Fin AND MONTH(o.DateOp) = m.IdMois
        GROUP BY m.IdMois, m.Libelle, a.IdAdherent, a.Code, p.Nom, p.Prenom
        ORDER BY m.IdMois;
    ELSE
        SELECT CAST(v_Annee AS CHAR(4)) AS TxtMois, a.IdAdherent, a.Code, p.Nom, p.Prenom,
               COALESCE(SUM(CASE WHEN o.IdTypeOperation = 1 AND o.IdTypeEcriture <> 7 THEN o.Credit END), 0) AS PSPCotis,
               COALESCE(SUM(CASE WHEN o.IdTypeOperation = 1 THEN o.Debit END), 0) AS PSPRet,
               COALESCE(SUM(CASE WHEN o.IdTypeOperation = 2 AND o.IdTypeEcriture <> 7 THEN o.Credit END), 0) AS RETCotis,
               COALESCE(SUM(CASE WHEN o.IdTypeOperation = 2 THEN o.Debit END), 0) AS RETRet,
               COALESCE(SUM(CASE WHEN o.IdTypeOperation = 3 THEN o.Credit END), 0) AS PRETRemb,
               (SELECT MAX(pr.Numero) FROM Pret pr
                WHERE pr.IdAdherent = a.IdAdherent AND pr.IdEtatPret IN (2, 3)
                  AND (pr.DateDebEch IS NULL OR pr.DateDebEch < v_Fin)
                  AND (pr.DateDernEch IS NULL OR pr.DateDernEch >= v_Deb)) AS PRETNum
        FROM Adherent a
        LEFT JOIN Personne p ON p.IdPersonne = a.IdPersonne
        LEFT JOIN Operation o
               ON o.IdAdherent = a.IdAdherent
              AND o.DateOp >= v_Deb AND o.DateOp < v_Fin
        GROUP BY a.IdAdherent, a.Code, p.Nom, p.Prenom
        HAVING MAX(a.Actif) = 1 OR COUNT(o.IdOperation) > 0
        ORDER BY p.Nom, p.Prenom, a.IdAdherent;
    END IF;
END //

DELIMITER ;
