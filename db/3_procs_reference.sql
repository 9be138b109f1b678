-- NORROLIA: procedures of the reference lists (titles, types, modes, states).
-- Conventions: a parameter @X of the program is p_X; a NULL id filter means "all".
SET NAMES utf8mb4;
DELIMITER //

CREATE PROCEDURE Ps_GetTitre()
BEGIN
    SELECT IdTitre, Libelle, Physique FROM Titre ORDER BY IdTitre;
END //

CREATE PROCEDURE Ps_GetSituationFamiliale()
BEGIN
    SELECT IdSituationFam, Libelle FROM SituationFamiliale ORDER BY IdSituationFam;
END //

CREATE PROCEDURE Ps_GetStatutAdherent()
BEGIN
    SELECT IdStatutAdh, Libelle FROM StatutAdherent ORDER BY IdStatutAdh;
END //

CREATE PROCEDURE Ps_GetTypeUtilisateur()
BEGIN
    SELECT IdTypeUtil, Libelle FROM TypeUtilisateur ORDER BY IdTypeUtil;
END //

CREATE PROCEDURE Ps_GetTypeTelephone()
BEGIN
    SELECT IdTypeTel, Libelle FROM TypeTelephone ORDER BY IdTypeTel;
END //

CREATE PROCEDURE Ps_GetTypeDocument()
BEGIN
    SELECT IdTypeDocument, Libelle FROM TypeDocument ORDER BY IdTypeDocument;
END //

CREATE PROCEDURE Ps_GetTypeAdresse()
BEGIN
    SELECT IdTypeAdresse, Libelle FROM TypeAdresse ORDER BY IdTypeAdresse;
END //

CREATE PROCEDURE Ps_GetTypeOperation()
BEGIN
    SELECT IdTypeOperation, Libelle FROM TypeOperation ORDER BY IdTypeOperation;
END //

CREATE PROCEDURE Ps_GetTypeRemboursement()
BEGIN
    SELECT IdTypeRemb, Libelle FROM TypeRemboursement ORDER BY IdTypeRemb;
END //

CREATE PROCEDURE Ps_GetModeReglement(IN p_IdModeReglement INT)
BEGIN
    SELECT IdModeReglement, Libelle
    FROM ModeReglement
    WHERE p_IdModeReglement IS NULL OR IdModeReglement = p_IdModeReglement
    ORDER BY IdModeReglement;
END //

CREATE PROCEDURE Ps_GetEtatPret()
BEGIN
    SELECT IdEtatPret, Libelle FROM EtatPret ORDER BY IdEtatPret;
END //

CREATE PROCEDURE Ps_GetEtatRetraiteFCR()
BEGIN
    SELECT IdEtatRetraiteFCR, Libelle FROM EtatRetraiteFCR ORDER BY IdEtatRetraiteFCR;
END //

CREATE PROCEDURE Ps_GetTypeRetraiteFCR()
BEGIN
    SELECT IdTypeRetraiteFCR, Libelle FROM TypeRetraiteFCR ORDER BY IdTypeRetraiteFCR;
END //

-- ---------------------------------------------------------------------------------------------
-- TypeEcriture: a list the user manages (FrmLst). Types 1 to 12 are written by the code itself.
-- ---------------------------------------------------------------------------------------------

CREATE PROCEDURE Ps_GetTypeEcriture()
BEGIN
    SELECT IdTypeEcriture, Libelle FROM TypeEcriture ORDER BY IdTypeEcriture;
END //

CREATE PROCEDURE Ps_AddTypeEcriture(IN p_Libelle VARCHAR(50), IN p_IdUtilisateur INT)
BEGIN
    INSERT INTO TypeEcriture (Libelle) VALUES (p_Libelle);
    SELECT IdTypeEcriture, Libelle FROM TypeEcriture WHERE IdTypeEcriture = LAST_INSERT_ID();
END //

CREATE PROCEDURE Ps_UpdTypeEcriture(IN p_IdTypeEcriture INT, IN p_Libelle VARCHAR(50), IN p_IdUtilisateur INT)
BEGIN
    UPDATE TypeEcriture SET Libelle = p_Libelle WHERE IdTypeEcriture = p_IdTypeEcriture;
END //

CREATE PROCEDURE Ps_DelTypeEcriture(IN p_IdTypeEcriture INT, IN p_IdUtilisateur INT)
BEGIN
    DELETE FROM TypeEcriture WHERE IdTypeEcriture = p_IdTypeEcriture;
END //

-- ---------------------------------------------------------------------------------------------
-- TypeAnalytique: analytic accounts of bank operations (FrmLst, FrmEcriture).
-- ---------------------------------------------------------------------------------------------

CREATE PROCEDURE Ps_GetTypeAnalytique(IN p_IdTypeAnalytique INT)
BEGIN
    SELECT IdTypeAnalytique, IdPersonne, Libelle, NumComtpe, Commentaire
    FROM TypeAnalytique
    WHERE p_IdTypeAnalytique IS NULL OR IdTypeAnalytique = p_IdTypeAnalytique
    ORDER BY Libelle;
END //

CREATE PROCEDURE Ps_AddTypeAnalytique(IN p_IdPersonne INT, IN p_Libelle VARCHAR(150), IN p_NumComtpe VARCHAR(50),
                                      IN p_Commentaire VARCHAR(300), IN p_IdUtilisateur INT)
BEGIN
    INSERT INTO TypeAnalytique (IdPersonne, Libelle, NumComtpe, Commentaire)
    VALUES (p_IdPersonne, p_Libelle, p_NumComtpe, p_Commentaire);
    CALL Ps_GetTypeAnalytique(LAST_INSERT_ID());
END //

CREATE PROCEDURE Ps_UpdTypeAnalytique(IN p_IdTypeAnalytique INT, IN p_Libelle VARCHAR(150), IN p_NumComtpe VARCHAR(50),
                                      IN p_Commentaire VARCHAR(300), IN p_IdUtilisateur INT)
BEGIN
    UPDATE TypeAnalytique
    SET Libelle = p_Libelle, NumComtpe = p_NumComtpe, Commentaire = p_Commentaire
    WHERE IdTypeAnalytique = p_IdTypeAnalytique;
END //

CREATE PROCEDURE Ps_DelTypeAnalytique(IN p_IdTypeAnalytique INT, IN p_IdUtilisateur INT)
BEGIN
    DELETE FROM TypeAnalytique WHERE IdTypeAnalytique = p_IdTypeAnalytique;
END //

DELIMITER ;
