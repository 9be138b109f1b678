-- NORROLIA: procedures of the places (Pays > Departement > Ville > CodePostal).
-- The Verif procedures return one row (Ok INT): 1 = the value is free (no other row has it).
SET NAMES utf8mb4;
DELIMITER //

-- ---------------------------------------------------------------------------------------------
-- Pays (ClPays: the insert sends CodePays, the update CodeIso; both keep the country code)
-- ---------------------------------------------------------------------------------------------

CREATE PROCEDURE Ps_GetPays(IN p_IdPays INT)
BEGIN
    SELECT IdPays, CodePays, CodeIso, NomPays
    FROM Pays
    WHERE p_IdPays IS NULL OR IdPays = p_IdPays
    ORDER BY NomPays;
END //

CREATE PROCEDURE Ps_AddPays(IN p_CodePays VARCHAR(50), IN p_NomPays VARCHAR(50))
BEGIN
    INSERT INTO Pays (CodePays, CodeIso, NomPays) VALUES (p_CodePays, p_CodePays, p_NomPays);
    CALL Ps_GetPays(LAST_INSERT_ID());
END //

CREATE PROCEDURE Ps_UpdPays(IN p_IdPays INT, IN p_NomPays VARCHAR(50), IN p_CodeIso VARCHAR(50))
BEGIN
    UPDATE Pays SET NomPays = p_NomPays, CodeIso = p_CodeIso, CodePays = p_CodeIso WHERE IdPays = p_IdPays;
END //

-- Its departments, towns and postcodes go with it (foreign keys ON DELETE CASCADE).
CREATE PROCEDURE Ps_DelPays(IN p_IdPays INT)
BEGIN
    DELETE FROM Pays WHERE IdPays = p_IdPays;
END //

-- 1 when no other country has this ISO code.
CREATE PROCEDURE Ps_VerifPays(IN p_IdPays INT, IN p_CodeIso VARCHAR(50))
BEGIN
    DECLARE v_Ok INT DEFAULT 1;
    IF EXISTS (SELECT 1 FROM Pays
               WHERE (CodeIso = TRIM(p_CodeIso) OR CodePays = TRIM(p_CodeIso))
                 AND (p_IdPays IS NULL OR IdPays <> p_IdPays)) THEN
        SET v_Ok = 0;
    END IF;
    SELECT v_Ok AS Ok;
END //

-- ---------------------------------------------------------------------------------------------
-- Ville (ClVille sends no user id)
-- ---------------------------------------------------------------------------------------------

CREATE PROCEDURE Ps_GetVille(IN p_IdDepartement INT, IN p_IdVille INT)
BEGIN
    SELECT v.IdVille, v.IdDepartement, v.NomVille, d.NomDep, d.IdPays
    FROM Ville v
    JOIN Departement d ON d.IdDepartement = v.IdDepartement
    WHERE (p_IdDepartement IS NULL OR v.IdDepartement = p_IdDepartement)
      AND (p_IdVille IS NULL OR v.IdVille = p_IdVille)
    ORDER BY v.NomVille;
END //

CREATE PROCEDURE Ps_AddVille(IN p_NomVille VARCHAR(50), IN p_IdDepartement INT)
BEGIN
    INSERT INTO Ville (NomVille, IdDepartement) VALUES (p_NomVille, p_IdDepartement);
    CALL Ps_GetVille(NULL, LAST_INSERT_ID());
END //

CREATE PROCEDURE Ps_UpdVille(IN p_IdDepartement INT, IN p_IdVille INT, IN p_NomVille VARCHAR(50))
BEGIN
    UPDATE Ville SET IdDepartement = p_IdDepartement, NomVille = p_NomVille WHERE IdVille = p_IdVille;
END //

-- Its postcodes go with it (foreign key ON DELETE CASCADE).
CREATE PROCEDURE Ps_DelVille(IN p_IdVille INT)
BEGIN
    DELETE FROM Ville WHERE IdVille = p_IdVille;
END //

-- 1 when no other town of the department has this name.
CREATE PROCEDURE Ps_VerifVille(IN p_IdVille INT, IN p_IdDepartement INT, IN p_NomVille VARCHAR(50))
BEGIN
    DECLARE v_Ok INT DEFAULT 1;
    IF EXISTS (SELECT 1 FROM Ville
               WHERE NomVille = TRIM(p_NomVille)
                 AND (p_IdDepartement IS NULL OR IdDepartement = p_IdDepartement)
                 AND (p_IdVille IS NULL OR IdVille <> p_IdVille)) THEN
        SET v_Ok = 0;
    END IF;
    SELECT v_Ok AS Ok;
END //

-- Every postcode with its town, department and country: the lists of FrmAdresse.
CREATE PROCEDURE Ps_GetVilleGlobal()
BEGIN
    SELECT cp.IdCodePostal, cp.CodePostal,
           v.IdVille, v.NomVille, v.NomVille AS Ville,
           d.IdDepartement, d.NomDep,
           p.IdPays, p.NomPays
    FROM CodePostal cp
    JOIN Ville v ON v.IdVille = cp.IdVille
    JOIN Departement d ON d.IdDepartement = v.IdDepartement
    JOIN Pays p ON p.IdPays = d.IdPays
    ORDER BY cp.CodePostal, v.NomVille;
END //

-- ---------------------------------------------------------------------------------------------
-- CodePostal
-- ---------------------------------------------------------------------------------------------

CREATE PROCEDURE Ps_GetCodePostal(IN p_IdCodePostal INT)
BEGIN
    SELECT cp.IdCodePostal, cp.IdVille, cp.CodePostal, v.NomVille
    FROM CodePostal cp
    JOIN Ville v ON v.IdVille = cp.IdVille
    WHERE p_IdCodePostal IS NULL OR cp.IdCodePostal = p_IdCodePostal
    ORDER BY cp.CodePostal;
END //

-- Search: the postcodes of a town and/or beginning with the given text.
CREATE PROCEDURE Ps_GetCodePostalRech(IN p_IdVille INT, IN p_CodePostal VARCHAR(50))
BEGIN
    SELECT cp.IdCodePostal, cp.IdVille, cp.CodePostal, v.NomVille
    FROM CodePostal cp
    JOIN Ville v ON v.IdVille = cp.IdVille
    WHERE (p_IdVille IS NULL OR cp.IdVille = p_IdVille)
      AND (p_CodePostal IS NULL OR cp.CodePostal LIKE CONCAT(p_CodePostal, '%'))
    ORDER BY cp.CodePostal;
END //

-- 1 when no other postcode of the country has this code.
CREATE PROCEDURE Ps_VerifCodePostal(IN p_IdCodePostal INT, IN p_IdPays INT, IN p_CodePostal VARCHAR(50))
BEGIN
    DECLARE v_Ok INT DEFAULT 1;
    IF EXISTS (SELECT 1
               FROM CodePostal cp
               JOIN Ville v ON v.IdVille = cp.IdVille
               JOIN Departement d ON d.IdDepartement = v.IdDepartement
               WHERE cp.CodePostal = TRIM(p_CodePostal)
                 AND (p_IdPays IS NULL OR d.IdPays = p_IdPays)
                 AND (p_IdCodePostal IS NULL OR cp.IdCodePostal <> p_IdCodePostal)) THEN
        SET v_Ok = 0;
    END IF;
    SELECT v_Ok AS Ok;
END //

DELIMITER ;
