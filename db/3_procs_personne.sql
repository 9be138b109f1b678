-- NORROLIA: procedures of the Personne (any person or company) and of what hangs on it:
-- addresses, phones, e-mails, documents, bank accounts, contacts, beneficiaries, co-contributors,
-- users.
-- A display name (Beneficiaire, Cotisant, Contact, Utilisateur) is the Personne's own display
-- name (FrmPersonne writes "Prénom Nom" there), or "Prénom Nom" built from its parts.
SET NAMES utf8mb4;
DELIMITER //

-- ---------------------------------------------------------------------------------------------
-- Personne
-- ---------------------------------------------------------------------------------------------

CREATE PROCEDURE Ps_GetPersonne(IN p_IdPersonne INT)
BEGIN
    SELECT IdPersonne, Personne, Nom, Prenom, Prenom2, NomJeuneFille, IdTitre, Physique, IdSituationFam,
           DateNaissance, LieuNaissance, NumSS, Siret, SiteWeb
    FROM Personne
    WHERE p_IdPersonne IS NULL OR IdPersonne = p_IdPersonne
    ORDER BY Nom, Prenom, IdPersonne;
END //

CREATE PROCEDURE Ps_AddPersonne(IN p_Nom VARCHAR(50), IN p_Prenom VARCHAR(50), IN p_Prenom2 VARCHAR(50),
                                IN p_NomJeuneFille VARCHAR(50), IN p_Personne VARCHAR(150), IN p_IdTitre INT,
                                IN p_Physique TINYINT(1), IN p_IdSituationFam INT, IN p_DateNaissance DATETIME,
                                IN p_LieuNaissance VARCHAR(50), IN p_NumSS VARCHAR(50), IN p_Siret VARCHAR(50),
                                IN p_SiteWeb VARCHAR(150), IN p_IdUtilisateur INT)
BEGIN
    INSERT INTO Personne (Nom, Prenom, Prenom2, NomJeuneFille, Personne, IdTitre, Physique, IdSituationFam,
                          DateNaissance, LieuNaissance, NumSS, Siret, SiteWeb)
    VALUES (p_Nom, p_Prenom, p_Prenom2, p_NomJeuneFille, p_Personne, p_IdTitre, COALESCE(p_Physique, 1),
            p_IdSituationFam, p_DateNaissance, p_LieuNaissance, p_NumSS, p_Siret, p_SiteWeb);
    CALL Ps_GetPersonne(LAST_INSERT_ID());
END //

CREATE PROCEDURE Ps_UpdPersonne(IN p_IdPersonne INT, IN p_Nom VARCHAR(50), IN p_Prenom VARCHAR(50),
                                IN p_Prenom2 VARCHAR(50), IN p_NomJeuneFille VARCHAR(50), IN p_Personne VARCHAR(150),
                                IN p_IdTitre INT, IN p_Physique TINYINT(1), IN p_IdSituationFam INT,
                                IN p_DateNaissance DATETIME, IN p_LieuNaissance VARCHAR(50), IN p_NumSS VARCHAR(50),
                                IN p_Siret VARCHAR(50), IN p_SiteWeb VARCHAR(150), IN p_IdUtilisateur INT)
BEGIN
    UPDATE Personne
    SET Nom = p_Nom, Prenom = p_Prenom, Prenom2 = p_Prenom2, NomJeuneFille = p_NomJeuneFille,
        Personne = p_Personne, IdTitre = p_IdTitre, Physique = COALESCE(p_Physique, Physique),
        IdSituationFam = p_IdSituationFam, DateNaissance = p_DateNaissance, LieuNaissance = p_LieuNaissance,
        NumSS = p_NumSS, Siret = p_Siret, SiteWeb = p_SiteWeb
    WHERE IdPersonne = p_IdPersonne;
END //

-- FrmPersonne deletes the person merged into another one, once its records point to the other.
CREATE PROCEDURE Ps_DelPersonne(IN p_IdPersonne INT, IN p_IdUtilisateur INT)
BEGIN
    DELETE FROM Personne WHERE IdPersonne = p_IdPersonne;
END //

-- (Existe INT, IdPersonne INT): Existe = 1 when a person other than p_IdPersonne (any person when
-- NULL) has this Nom, Prenom and Physique; IdPersonne is that person, -1 when there is none.
-- Names are compared trimmed, an empty first name matching a missing one.
CREATE PROCEDURE Ps_VerifPersonne(IN p_IdPersonne INT, IN p_Nom VARCHAR(50), IN p_Prenom VARCHAR(50),
                                  IN p_Physique TINYINT(1))
BEGIN
    DECLARE v_IdPersonne INT DEFAULT NULL;

    SELECT MIN(IdPersonne) INTO v_IdPersonne
    FROM Personne
    WHERE TRIM(Nom) = TRIM(COALESCE(p_Nom, ''))
      AND TRIM(COALESCE(Prenom, '')) = TRIM(COALESCE(p_Prenom, ''))
      AND Physique = COALESCE(p_Physique, 1)
      AND (p_IdPersonne IS NULL OR IdPersonne <> p_IdPersonne);

    SELECT CAST(IF(v_IdPersonne IS NULL, 0, 1) AS INT) AS Existe,
           CAST(COALESCE(v_IdPersonne, -1) AS INT) AS IdPersonne;
END //

-- ---------------------------------------------------------------------------------------------
-- Adresse: the place columns come from the postcode (VilleGlobal shape: Ville = NomVille).
-- ---------------------------------------------------------------------------------------------

CREATE PROCEDURE Ps_GetAdresse(IN p_IdAdresse INT, IN p_IdPersonne INT)
BEGIN
    SELECT ad.IdAdresse, ad.IdPersonne, ad.AdLg1, ad.AdLg2, ad.IdCodePostal, cp.CodePostal,
           ad.IdVille, v.NomVille, v.NomVille AS Ville, d.IdDepartement, d.NomDep, pa.IdPays, pa.NomPays,
           ad.Actif
    FROM Adresse ad
    LEFT JOIN CodePostal cp ON cp.IdCodePostal = ad.IdCodePostal
    LEFT JOIN Ville v ON v.IdVille = COALESCE(ad.IdVille, cp.IdVille)
    LEFT JOIN Departement d ON d.IdDepartement = v.IdDepartement
    LEFT JOIN Pays pa ON pa.IdPays = d.IdPays
    WHERE (p_IdAdresse IS NULL OR ad.IdAdresse = p_IdAdresse)
      AND (p_IdPersonne IS NULL OR ad.IdPersonne = p_IdPersonne)
    ORDER BY ad.IdPersonne, ad.Actif DESC, ad.IdAdresse;
END //

CREATE PROCEDURE Ps_AddAdresse(IN p_IdPersonne INT, IN p_AdLg1 VARCHAR(150), IN p_AdLg2 VARCHAR(150),
                               IN p_IdCodePostal INT, IN p_IdVille INT, IN p_Actif TINYINT(1), IN p_IdUtilisateur INT)
BEGIN
    INSERT INTO Adresse (IdPersonne, AdLg1, AdLg2, IdCodePostal, IdVille, Actif)
    VALUES (p_IdPersonne, p_AdLg1, p_AdLg2, p_IdCodePostal, p_IdVille, COALESCE(p_Actif, 1));
    CALL Ps_GetAdresse(LAST_INSERT_ID(), NULL);
END //

CREATE PROCEDURE Ps_UpdAdresse(IN p_IdAdresse INT, IN p_IdPersonne INT, IN p_AdLg1 VARCHAR(150),
                               IN p_AdLg2 VARCHAR(150), IN p_IdCodePostal INT, IN p_IdVille INT,
                               IN p_Actif TINYINT(1), IN p_IdUtilisateur INT)
BEGIN
    UPDATE Adresse
    SET IdPersonne = p_IdPersonne, AdLg1 = p_AdLg1, AdLg2 = p_AdLg2, IdCodePostal = p_IdCodePostal,
        IdVille = p_IdVille, Actif = COALESCE(p_Actif, 1)
    WHERE IdAdresse = p_IdAdresse;
END //

CREATE PROCEDURE Ps_DelAdresse(IN p_IdAdresse INT, IN p_IdUtilisateur INT)
BEGIN
    DELETE FROM Adresse WHERE IdAdresse = p_IdAdresse;
END //

-- ---------------------------------------------------------------------------------------------
-- Telephone
-- ---------------------------------------------------------------------------------------------

CREATE PROCEDURE Ps_GetTelephone(IN p_IdTelephone INT, IN p_IdPersonne INT)
BEGIN
    SELECT t.IdTelephone, t.IdPersonne, t.IdTypeTel, tt.Libelle AS TypeTel, t.Numero, t.Actif
    FROM Telephone t
    LEFT JOIN TypeTelephone tt ON tt.IdTypeTel = t.IdTypeTel
    WHERE (p_IdTelephone IS NULL OR t.IdTelephone = p_IdTelephone)
      AND (p_IdPersonne IS NULL OR t.IdPersonne = p_IdPersonne)
    ORDER BY t.IdPersonne, t.IdTypeTel, t.IdTelephone;
END //

CREATE PROCEDURE Ps_AddTelephone(IN p_IdPersonne INT, IN p_IdTypeTel INT, IN p_Numero VARCHAR(50),
                                 IN p_Actif TINYINT(1), IN p_IdUtilisateur INT)
BEGIN
    INSERT INTO Telephone (IdPersonne, IdTypeTel, Numero, Actif)
    VALUES (p_IdPersonne, p_IdTypeTel, p_Numero, COALESCE(p_Actif, 1));
    CALL Ps_GetTelephone(LAST_INSERT_ID(), NULL);
END //

CREATE PROCEDURE Ps_UpdTelephone(IN p_IdTelephone INT, IN p_IdPersonne INT, IN p_IdTypeTel INT,
                                 IN p_Numero VARCHAR(50), IN p_Actif TINYINT(1), IN p_IdUtilisateur INT)
BEGIN
    UPDATE Telephone
    SET IdPersonne = p_IdPersonne, IdTypeTel = p_IdTypeTel, Numero = p_Numero, Actif = COALESCE(p_Actif, 1)
    WHERE IdTelephone = p_IdTelephone;
END //

CREATE PROCEDURE Ps_DelTelephone(IN p_IdTelephone INT, IN p_IdUtilisateur INT)
BEGIN
    DELETE FROM Telephone WHERE IdTelephone = p_IdTelephone;
END //

-- ---------------------------------------------------------------------------------------------
-- Email
-- ---------------------------------------------------------------------------------------------

CREATE PROCEDURE Ps_GetEmail(IN p_IdEmail INT, IN p_IdPersonne INT)
BEGIN
    SELECT IdEmail, IdPersonne, Email, Actif
    FROM Email
    WHERE (p_IdEmail IS NULL OR IdEmail = p_IdEmail)
      AND (p_IdPersonne IS NULL OR IdPersonne = p_IdPersonne)
    ORDER BY IdPersonne, IdEmail;
END //

CREATE PROCEDURE Ps_AddEmail(IN p_IdPersonne INT, IN p_Email VARCHAR(50), IN p_Actif TINYINT(1), IN p_IdUtilisateur INT)
BEGIN
    INSERT INTO Email (IdPersonne, Email, Actif) VALUES (p_IdPersonne, p_Email, COALESCE(p_Actif, 1));
    CALL Ps_GetEmail(LAST_INSERT_ID(), NULL);
END //

CREATE PROCEDURE Ps_UpdEmail(IN p_IdEmail INT, IN p_IdPersonne INT, IN p_Email VARCHAR(50),
                             IN p_Actif TINYINT(1), IN p_IdUtilisateur INT)
BEGIN
    UPDATE Email SET IdPersonne = p_IdPersonne, Email = p_Email, Actif = COALESCE(p_Actif, 1)
    WHERE IdEmail = p_IdEmail;
END //

CREATE PROCEDURE Ps_DelEmail(IN p_IdEmail INT, IN p_IdUtilisateur INT)
BEGIN
    DELETE FROM Email WHERE IdEmail = p_IdEmail;
END //

-- ---------------------------------------------------------------------------------------------
-- Document
-- ---------------------------------------------------------------------------------------------

CREATE PROCEDURE Ps_GetDocument(IN p_IdDocument INT, IN p_IdPersonne INT)
BEGIN
    SELECT d.IdDocument, d.IdPersonne, d.IdTypeDocument, td.Libelle AS TypeDocument,
           d.Chemin, d.Commentaire, d.DateDelivrance, d.DateFinValid
    FROM Document d
    LEFT JOIN TypeDocument td ON td.IdTypeDocument = d.IdTypeDocument
    WHERE (p_IdDocument IS NULL OR d.IdDocument = p_IdDocument)
      AND (p_IdPersonne IS NULL OR d.IdPersonne = p_IdPersonne)
    ORDER BY d.IdPersonne, d.IdDocument;
END //

CREATE PROCEDURE Ps_AddDocument(IN p_IdPersonne INT, IN p_IdTypeDocument INT, IN p_Chemin VARCHAR(150),
                                IN p_Commentaire VARCHAR(500), IN p_DateDelivrance DATETIME,
                                IN p_DateFinValid DATETIME, IN p_IdUtilisateur INT)
BEGIN
    INSERT INTO Document (IdPersonne, IdTypeDocument, Chemin, Commentaire, DateDelivrance, DateFinValid)
    VALUES (p_IdPersonne, p_IdTypeDocument, p_Chemin, p_Commentaire, p_DateDelivrance, p_DateFinValid);
    CALL Ps_GetDocument(LAST_INSERT_ID(), NULL);
END //

CREATE PROCEDURE Ps_UpdDocument(IN p_IdDocument INT, IN p_IdPersonne INT, IN p_IdTypeDocument INT,
                                IN p_Chemin VARCHAR(150), IN p_Commentaire VARCHAR(500),
                                IN p_DateDelivrance DATETIME, IN p_DateFinValid DATETIME, IN p_IdUtilisateur INT)
BEGIN
    UPDATE Document
    SET IdPersonne = p_IdPersonne, IdTypeDocument = p_IdTypeDocument, Chemin = p_Chemin,
        Commentaire = p_Commentaire, DateDelivrance = p_DateDelivrance, DateFinValid = p_DateFinValid
    WHERE IdDocument = p_IdDocument;
END //

CREATE PROCEDURE Ps_DelDocument(IN p_IdDocument INT, IN p_IdUtilisateur INT)
BEGIN
    DELETE FROM Document WHERE IdDocument = p_IdDocument;
END //

-- ---------------------------------------------------------------------------------------------
-- CompteBancaire (accounts of the fund, of members...)
-- ---------------------------------------------------------------------------------------------

CREATE PROCEDURE Ps_GetCompteBancaire(IN p_IdCompteBancaire INT, IN p_IdPersonne INT)
BEGIN
    SELECT IdCompteBancaire, IdPersonne, Banque, Libelle, CodeBanque, CodeAgence, NumCompte, CleRIB,
           IBAN01, IBAN02, IBAN03, IBAN04, IBAN05, IBAN06, IBAN07, BIC
    FROM CompteBancaire
    WHERE (p_IdCompteBancaire IS NULL OR IdCompteBancaire = p_IdCompteBancaire)
      AND (p_IdPersonne IS NULL OR IdPersonne = p_IdPersonne)
    ORDER BY Banque, IdCompteBancaire;
END //

CREATE PROCEDURE Ps_AddCompteBancaire(IN p_IdPersonne INT, IN p_Banque VARCHAR(50), IN p_Libelle VARCHAR(50),
                                      IN p_CodeBanque VARCHAR(50), IN p_CodeAgence VARCHAR(50),
                                      IN p_NumCompte VARCHAR(50), IN p_CleRIB VARCHAR(50),
                                      IN p_IBAN01 VARCHAR(50), IN p_IBAN02 VARCHAR(50), IN p_IBAN03 VARCHAR(50),
                                      IN p_IBAN04 VARCHAR(50), IN p_IBAN05 VARCHAR(50), IN p_IBAN06 VARCHAR(50),
                                      IN p_IBAN07 VARCHAR(50), IN p_BIC VARCHAR(50), IN p_IdUtilisateur INT)
BEGIN
    INSERT INTO CompteBancaire (IdPersonne, Banque, Libelle, CodeBanque, CodeAgence, NumCompte, CleRIB,
                                IBAN01, IBAN02, IBAN03, IBAN04, IBAN05, IBAN06, IBAN07, BIC)
    VALUES (p_IdPersonne, p_Banque, p_Libelle, p_CodeBanque, p_CodeAgence, p_NumCompte, p_CleRIB,
            p_IBAN01, p_IBAN02, p_IBAN03, p_IBAN04, p_IBAN05, p_IBAN06, p_IBAN07, p_BIC);
    CALL Ps_GetCompteBancaire(LAST_INSERT_ID(), NULL);
END //

CREATE PROCEDURE Ps_UpdCompteBancaire(IN p_IdPersonne INT, IN p_IdCompteBancaire INT, IN p_Banque VARCHAR(50),
                                      IN p_Libelle VARCHAR(50), IN p_CodeBanque VARCHAR(50),
                                      IN p_CodeAgence VARCHAR(50), IN p_NumCompte VARCHAR(50),
                                      IN p_CleRIB VARCHAR(50), IN p_IBAN01 VARCHAR(50), IN p_IBAN02 VARCHAR(50),
                                      IN p_IBAN03 VARCHAR(50), IN p_IBAN04 VARCHAR(50), IN p_IBAN05 VARCHAR(50),
                                      IN p_IBAN06 VARCHAR(50), IN p_IBAN07 VARCHAR(50), IN p_BIC VARCHAR(50),
                                      IN p_IdUtilisateur INT)
BEGIN
    UPDATE CompteBancaire
    SET IdPersonne = p_IdPersonne, Banque = p_Banque, Libelle = p_Libelle, CodeBanque = p_CodeBanque,
        CodeAgence = p_CodeAgence, NumCompte = p_NumCompte, CleRIB = p_CleRIB,
        IBAN01 = p_IBAN01, IBAN02 = p_IBAN02, IBAN03 = p_IBAN03, IBAN04 = p_IBAN04,
        IBAN05 = p_IBAN05, IBAN06 = p_IBAN06, IBAN07 = p_IBAN07, BIC = p_BIC
    WHERE IdCompteBancaire = p_IdCompteBancaire;
END //

CREATE PROCEDURE Ps_DelCompteBancaire(IN p_IdPersonne INT, IN p_IdCompteBancaire INT, IN p_IdUtilisateur INT)
BEGIN
    DELETE FROM CompteBancaire WHERE IdCompteBancaire = p_IdCompteBancaire;
END //

-- ---------------------------------------------------------------------------------------------
-- Contact: IdContact is the Personne of the contact of the Personne IdPersonne.
-- ---------------------------------------------------------------------------------------------

CREATE PROCEDURE Ps_GetContact(IN p_IdPersonne INT, IN p_IdContact INT, IN p_Principal TINYINT(1))
BEGIN
    SELECT c.IdPersonne, c.IdContact,
           COALESCE(p.Personne, CONCAT_WS(' ', p.Prenom, p.Nom)) AS Contact,
           p.Nom, p.Prenom, c.Commentaire, c.Principal
    FROM Contact c
    LEFT JOIN Personne p ON p.IdPersonne = c.IdContact
    WHERE (p_IdPersonne IS NULL OR c.IdPersonne = p_IdPersonne)
      AND (p_IdContact IS NULL OR c.IdContact = p_IdContact)
      AND (p_Principal IS NULL OR c.Principal = p_Principal)
    ORDER BY c.Principal DESC, p.Nom, p.Prenom;
END //

CREATE PROCEDURE Ps_AddContact(IN p_IdPersonne INT, IN p_IdContact INT, IN p_Commentaire VARCHAR(150),
                               IN p_Principal TINYINT(1), IN p_IdUtilisateur INT)
BEGIN
    INSERT INTO Contact (IdPersonne, IdContact, Commentaire, Principal)
    VALUES (p_IdPersonne, p_IdContact, p_Commentaire, COALESCE(p_Principal, 0))
    ON DUPLICATE KEY UPDATE Commentaire = VALUES(Commentaire), Principal = VALUES(Principal);
    CALL Ps_GetContact(p_IdPersonne, p_IdContact, NULL);
END //

CREATE PROCEDURE Ps_UpdContact(IN p_IdPersonne INT, IN p_IdContact INT, IN p_Commentaire VARCHAR(150),
                               IN p_Principal TINYINT(1), IN p_IdUtilisateur INT)
BEGIN
    UPDATE Contact SET Commentaire = p_Commentaire, Principal = COALESCE(p_Principal, 0)
    WHERE IdPersonne = p_IdPersonne AND IdContact = p_IdContact;
END //

CREATE PROCEDURE Ps_DelContact(IN p_IdPersonne INT, IN p_IdContact INT, IN p_IdUtilisateur INT)
BEGIN
    DELETE FROM Contact WHERE IdPersonne = p_IdPersonne AND IdContact = p_IdContact;
END //

-- ---------------------------------------------------------------------------------------------
-- Beneficiaire: IdPersonne is the member's Personne, IdBeneficiaire the beneficiary's Personne.
-- ---------------------------------------------------------------------------------------------

CREATE PROCEDURE Ps_GetBeneficiaire(IN p_IdPersonne INT, IN p_IdBeneficiaire INT)
BEGIN
    SELECT b.IdPersonne, b.IdBeneficiaire,
           COALESCE(p.Personne, CONCAT_WS(' ', p.Prenom, p.Nom)) AS Beneficiaire,
           p.Nom, p.Prenom, b.Commentaire
    FROM Beneficiaire b
    LEFT JOIN Personne p ON p.IdPersonne = b.IdBeneficiaire
    WHERE (p_IdPersonne IS NULL OR b.IdPersonne = p_IdPersonne)
      AND (p_IdBeneficiaire IS NULL OR b.IdBeneficiaire = p_IdBeneficiaire)
    ORDER BY p.Nom, p.Prenom;
END //

CREATE PROCEDURE Ps_AddBeneficiaire(IN p_IdPersonne INT, IN p_IdBeneficiaire INT, IN p_Commentaire VARCHAR(150),
                                    IN p_IdUtilisateur INT)
BEGIN
    INSERT INTO Beneficiaire (IdPersonne, IdBeneficiaire, Commentaire)
    VALUES (p_IdPersonne, p_IdBeneficiaire, p_Commentaire)
    ON DUPLICATE KEY UPDATE Commentaire = VALUES(Commentaire);
    CALL Ps_GetBeneficiaire(p_IdPersonne, p_IdBeneficiaire);
END //

CREATE PROCEDURE Ps_UpdBeneficiaire(IN p_IdPersonne INT, IN p_IdBeneficiaire INT, IN p_Commentaire VARCHAR(150),
                                    IN p_IdUtilisateur INT)
BEGIN
    UPDATE Beneficiaire SET Commentaire = p_Commentaire
    WHERE IdPersonne = p_IdPersonne AND IdBeneficiaire = p_IdBeneficiaire;
END //

CREATE PROCEDURE Ps_DelBeneficiaire(IN p_IdPersonne INT, IN p_IdBeneficiaire INT, IN p_IdUtilisateur INT)
BEGIN
    DELETE FROM Beneficiaire WHERE IdPersonne = p_IdPersonne AND IdBeneficiaire = p_IdBeneficiaire;
END //

-- ---------------------------------------------------------------------------------------------
-- CotisantSup: IdCotisant is the Personne who also pays for the member IdAdherent.
-- ---------------------------------------------------------------------------------------------

CREATE PROCEDURE Ps_GetCotisantSup(IN p_IdAdherent INT, IN p_IdCotisant INT)
BEGIN
    SELECT cs.IdAdherent, cs.IdCotisant,
           COALESCE(p.Personne, CONCAT_WS(' ', p.Prenom, p.Nom)) AS Cotisant,
           p.Nom, p.Prenom, cs.Commentaire
    FROM CotisantSup cs
    LEFT JOIN Personne p ON p.IdPersonne = cs.IdCotisant
    WHERE (p_IdAdherent IS NULL OR cs.IdAdherent = p_IdAdherent)
      AND (p_IdCotisant IS NULL OR cs.IdCotisant = p_IdCotisant)
    ORDER BY p.Nom, p.Prenom;
END //

CREATE PROCEDURE Ps_AddCotisantSup(IN p_IdAdherent INT, IN p_IdCotisant INT, IN p_Commentaire VARCHAR(150),
                                   IN p_IdUtilisateur INT)
BEGIN
    INSERT INTO CotisantSup (IdAdherent, IdCotisant, Commentaire)
    VALUES (p_IdAdherent, p_IdCotisant, p_Commentaire)
    ON DUPLICATE KEY UPDATE Commentaire = VALUES(Commentaire);
    CALL Ps_GetCotisantSup(p_IdAdherent, p_IdCotisant);
END //

CREATE PROCEDURE Ps_UpdCotisantSup(IN p_IdAdherent INT, IN p_IdCotisant INT, IN p_Commentaire VARCHAR(150),
                                   IN p_IdUtilisateur INT)
BEGIN
    UPDATE CotisantSup SET Commentaire = p_Commentaire
    WHERE IdAdherent = p_IdAdherent AND IdCotisant = p_IdCotisant;
END //

CREATE PROCEDURE Ps_DelCotisantSup(IN p_IdAdherent INT, IN p_IdCotisant INT, IN p_IdUtilisateur INT)
BEGIN
    DELETE FROM CotisantSup WHERE IdAdherent = p_IdAdherent AND IdCotisant = p_IdCotisant;
END //

-- ---------------------------------------------------------------------------------------------
-- Utilisateur. On Add, @IdUtilisateur is the user at work; on Upd/Del it is the row's key and
-- @IdUtil the user at work (ClUtilisateur).
-- ---------------------------------------------------------------------------------------------

-- p_Actif arrives as text ("1"/"0"); NULL lists every user.
CREATE PROCEDURE Ps_GetUtilisateur(IN p_IdUtilisateur INT, IN p_Actif VARCHAR(50))
BEGIN
    SELECT u.IdUtilisateur, u.IdPersonne, u.IdTypeUtil, tu.Libelle AS TypeUtilisateur,
           u.Login, u.Pwd, u.Actif, p.Nom, p.Prenom,
           COALESCE(p.Personne, CONCAT_WS(' ', p.Prenom, p.Nom)) AS Utilisateur
    FROM Utilisateur u
    LEFT JOIN Personne p ON p.IdPersonne = u.IdPersonne
    LEFT JOIN TypeUtilisateur tu ON tu.IdTypeUtil = u.IdTypeUtil
    WHERE (p_IdUtilisateur IS NULL OR u.IdUtilisateur = p_IdUtilisateur)
      AND (p_Actif IS NULL OR TRIM(p_Actif) = ''
           OR u.Actif = CASE WHEN TRIM(p_Actif) IN ('1', 'True', 'true', 'VRAI') THEN 1 ELSE 0 END)
    ORDER BY p.Nom, p.Prenom, u.Login;
END //

CREATE PROCEDURE Ps_AddUtilisateur(IN p_IdPersonne INT, IN p_IdTypeUtil INT, IN p_Login VARCHAR(50),
                                   IN p_Pwd VARCHAR(50), IN p_Actif TINYINT(1), IN p_IdUtilisateur INT)
BEGIN
    INSERT INTO Utilisateur (IdPersonne, IdTypeUtil, Login, Pwd, Actif)
    VALUES (p_IdPersonne, COALESCE(p_IdTypeUtil, 3), p_Login, p_Pwd, COALESCE(p_Actif, 1));
    CALL Ps_GetUtilisateur(LAST_INSERT_ID(), NULL);
END //

CREATE PROCEDURE Ps_UpdUtilisateur(IN p_IdUtilisateur INT, IN p_IdTypeUtil INT, IN p_IdPersonne INT,
                                   IN p_Login VARCHAR(50), IN p_Pwd VARCHAR(50), IN p_Actif TINYINT(1),
                                   IN p_IdUtil INT)
BEGIN
    UPDATE Utilisateur
    SET IdTypeUtil = COALESCE(p_IdTypeUtil, IdTypeUtil), IdPersonne = p_IdPersonne, Login = p_Login,
        Pwd = p_Pwd, Actif = COALESCE(p_Actif, Actif)
    WHERE IdUtilisateur = p_IdUtilisateur;
END //

CREATE PROCEDURE Ps_DelUtilisateur(IN p_IdUtilisateur INT, IN p_IdUtil INT)
BEGIN
    DELETE FROM Utilisateur WHERE IdUtilisateur = p_IdUtilisateur;
END //

-- (Ok INT, Message): Ok = 1 when the user may be deleted; otherwise Message says why
-- (FrmLst then offers to deactivate him).
CREATE PROCEDURE Ps_VerifSuppUtilisateur(IN p_IdUtilisateur INT)
BEGIN
    DECLARE v_Ok INT DEFAULT 1;
    DECLARE v_Msg VARCHAR(500) DEFAULT '';
    DECLARE v_Nb INT DEFAULT 0;

    IF NOT EXISTS (SELECT 1 FROM Utilisateur WHERE IdUtilisateur = p_IdUtilisateur) THEN
        SET v_Ok = 0, v_Msg = 'Utilisateur introuvable.';
    ELSE
        SELECT (SELECT COUNT(*) FROM Operation WHERE IdUtilCreation = p_IdUtilisateur)
             + (SELECT COUNT(*) FROM OperationBanque WHERE IdUtilCreation = p_IdUtilisateur)
             + (SELECT COUNT(*) FROM Retenue WHERE IdUtilCreation = p_IdUtilisateur)
        INTO v_Nb;
        IF v_Nb > 0 THEN
            SET v_Ok = 0, v_Msg = CONCAT('Cet utilisateur a saisi des écritures (', v_Nb, ').');
        END IF;
        IF EXISTS (SELECT 1 FROM Utilisateur WHERE IdUtilisateur = p_IdUtilisateur AND IdTypeUtil = 1 AND Actif = 1)
           AND NOT EXISTS (SELECT 1 FROM Utilisateur
                           WHERE IdUtilisateur <> p_IdUtilisateur AND IdTypeUtil = 1 AND Actif = 1) THEN
            SET v_Ok = 0,
                v_Msg = CONCAT(v_Msg, IF(v_Msg = '', '', '\n'), 'C''est le dernier administrateur actif.');
        END IF;
    END IF;
    SELECT v_Ok AS Ok, v_Msg AS Message;
END //

-- (Ok INT): 1 when the login is free, i.e. no user other than p_IdUtilisateur has it
-- (p_IdUtilisateur NULL or <= 0 for a new user).
CREATE PROCEDURE Ps_VerifLogin(IN p_LoginUtil VARCHAR(50), IN p_IdUtilisateur INT)
BEGIN
    DECLARE v_Ok INT DEFAULT 1;
    IF EXISTS (SELECT 1 FROM Utilisateur
               WHERE Login = TRIM(p_LoginUtil)
                 AND (p_IdUtilisateur IS NULL OR p_IdUtilisateur <= 0 OR IdUtilisateur <> p_IdUtilisateur)) THEN
        SET v_Ok = 0;
    END IF;
    SELECT v_Ok AS Ok;
END //

-- The user's row when the login and the password (case-sensitive) match an active user; else no row.
CREATE PROCEDURE Ps_VerifPwd(IN p_Login VARCHAR(50), IN p_Pwd VARCHAR(50))
BEGIN
    SELECT u.IdUtilisateur, u.IdTypeUtil, u.IdPersonne, u.Login, p.Nom, p.Prenom,
           COALESCE(p.Personne, CONCAT_WS(' ', p.Prenom, p.Nom)) AS Utilisateur, u.Actif
    FROM Utilisateur u
    LEFT JOIN Personne p ON p.IdPersonne = u.IdPersonne
    WHERE u.Login = p_Login
      AND CAST(COALESCE(u.Pwd, '') AS BINARY) = CAST(COALESCE(p_Pwd, '') AS BINARY)
      AND u.Actif = 1
    LIMIT 1;
END //

DELIMITER ;
