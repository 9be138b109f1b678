namespace RalteNia {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("PrevDALNORIO")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class PrevDALNORIO : global::System.Data.DataSet {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Application"] != null)) {
                    base.Tables.Add(new ApplicationDataTable(ds.Tables["Application"]));
                }
                if ((ds.Tables["Adresse"] != null)) {
                    base.Tables.Add(new AdresseDataTable(ds.Tables["Adresse"]));
                }
                if ((ds.Tables["Adherent"] != null)) {
                    base.Tables.Add(new AdherentDataTable(ds.Tables["Adherent"]));
                }
                if ((ds.Tables["CompteBancaire"] != null)) {
                    base.Tables.Add(new CompteBancaireDataTable(ds.Tables["CompteBancaire"]));
                }
                if ((ds.Tables["Beneficiaire"] != null)) {
                    base.Tables.Add(new BeneficiaireDataTable(ds.Tables["Beneficiaire"]));
                }
                if ((ds.Tables["CodePostal"] != null)) {
                    base.Tables.Add(new CodePostalDataTable(ds.Tables["CodePostal"]));
                }
                if ((ds.Tables["Contact"] != null)) {
                    base.Tables.Add(new ContactDataTable(ds.Tables["Contact"]));
                }
                if ((ds.Tables["CotisantSup"] != null)) {
                    base.Tables.Add(new CotisantSupDataTable(ds.Tables["CotisantSup"]));
                }
                if ((ds.Tables["Departement"] != null)) {
                    base.Tables.Add(new DepartementDataTable(ds.Tables["Departement"]));
                }
                if ((ds.Tables["Document"] != null)) {
                    base.Tables.Add(new DocumentDataTable(ds.Tables["Document"]));
                }
                if ((ds.Tables["Echeance"] != null)) {
                    base.Tables.Add(new EcheanceDataTable(ds.Tables["Echeance"]));
                }
                if ((ds.Tables["Email"] != null)) {
                    base.Tables.Add(new EmailDataTable(ds.Tables["Email"]));
                }
                if ((ds.Tables["EtatPret"] != null)) {
                    base.Tables.Add(new EtatPretDataTable(ds.Tables["EtatPret"]));
                }
                if ((ds.Tables["EtatRetraiteFCR"] != null)) {
                    base.Tables.Add(new EtatRetraiteFCRDataTable(ds.Tables["EtatRetraiteFCR"]));
                }
                if ((ds.Tables["MAJCotisationEnAttente"] != null)) {
                    base.Tables.Add(new MAJCotisationEnAttenteDataTable(ds.Tables["MAJCotisationEnAttente"]));
                }
                if ((ds.Tables["MAJCotisationPSP"] != null)) {
                    base.Tables.Add(new MAJCotisationPSPDataTable(ds.Tables["MAJCotisationPSP"]));
                }
                if ((ds.Tables["Operation"] != null)) {
                    base.Tables.Add(new OperationDataTable(ds.Tables["Operation"]));
                }
                if ((ds.Tables["OperationBanque"] != null)) {
                    base.Tables.Add(new OperationBanqueDataTable(ds.Tables["OperationBanque"]));
                }
                if ((ds.Tables["Personne"] != null)) {
                    base.Tables.Add(new PersonneDataTable(ds.Tables["Personne"]));
                }
                if ((ds.Tables["Ville"] != null)) {
                    base.Tables.Add(new VilleDataTable(ds.Tables["Ville"]));
                }
                if ((ds.Tables["VilleGlobal"] != null)) {
                    base.Tables.Add(new VilleGlobalDataTable(ds.Tables["VilleGlobal"]));
                }
                if ((ds.Tables["Pret"] != null)) {
                    base.Tables.Add(new PretDataTable(ds.Tables["Pret"]));
                }
                if ((ds.Tables["PretEnAttente"] != null)) {
                    base.Tables.Add(new PretEnAttenteDataTable(ds.Tables["PretEnAttente"]));
                }
                if ((ds.Tables["RetraiteFCR"] != null)) {
                    base.Tables.Add(new RetraiteFCRDataTable(ds.Tables["RetraiteFCR"]));
                }
                if ((ds.Tables["RetraitFCREnAttente"] != null)) {
                    base.Tables.Add(new RetraitFCREnAttenteDataTable(ds.Tables["RetraitFCREnAttente"]));
                }
                if ((ds.Tables["RetenueMensuel"] != null)) {
                    base.Tables.Add(new RetenueMensuelDataTable(ds.Tables["RetenueMensuel"]));
                }
                if ((ds.Tables["RetenueMensuelResume"] != null)) {
                    base.Tables.Add(new RetenueMensuelResumeDataTable(ds.Tables["RetenueMensuelResume"]));
                }
                if ((ds.Tables["Societe"] != null)) {
                    base.Tables.Add(new SocieteDataTable(ds.Tables["Societe"]));
                }
                if ((ds.Tables["SituationFamiliale"] != null)) {
                    base.Tables.Add(new SituationFamilialeDataTable(ds.Tables["SituationFamiliale"]));
                }
                if ((ds.Tables["StatutAdherent"] != null)) {
                    base.Tables.Add(new StatutAdherentDataTable(ds.Tables["StatutAdherent"]));
                }
                if ((ds.Tables["Telephone"] != null)) {
                    base.Tables.Add(new TelephoneDataTable(ds.Tables["Telephone"]));
                }
                if ((ds.Tables["Titre"] != null)) {
                    base.Tables.Add(new TitreDataTable(ds.Tables["Titre"]));
                }
                if ((ds.Tables["TypeRetraiteFCR"] != null)) {
                    base.Tables.Add(new TypeRetraiteFCRDataTable(ds.Tables["TypeRetraiteFCR"]));
                }
                if ((ds.Tables["TVA"] != null)) {
                    base.Tables.Add(new TVADataTable(ds.Tables["TVA"]));
                }
                if ((ds.Tables["TypeDocument"] != null)) {
                    base.Tables.Add(new TypeDocumentDataTable(ds.Tables["TypeDocument"]));
                }
                if ((ds.Tables["TypeEcriture"] != null)) {
                    base.Tables.Add(new TypeEcritureDataTable(ds.Tables["TypeEcriture"]));
                }
                if ((ds.Tables["TypeOperation"] != null)) {
                    base.Tables.Add(new TypeOperationDataTable(ds.Tables["TypeOperation"]));
                }
                if ((ds.Tables["Utilisateur"] != null)) {
                    base.Tables.Add(new UtilisateurDataTable(ds.Tables["Utilisateur"]));
                }
                if ((ds.Tables["TypeUtilisateur"] != null)) {
                    base.Tables.Add(new TypeUtilisateurDataTable(ds.Tables["TypeUtilisateur"]));
                }
                if ((ds.Tables["TypeRemboursement"] != null)) {
                    base.Tables.Add(new TypeRemboursementDataTable(ds.Tables["TypeRemboursement"]));
                }
                if ((ds.Tables["ModeReglement"] != null)) {
                    base.Tables.Add(new ModeReglementDataTable(ds.Tables["ModeReglement"]));
                }
                if ((ds.Tables["TypeTelephone"] != null)) {
                    base.Tables.Add(new TypeTelephoneDataTable(ds.Tables["TypeTelephone"]));
                }
                if ((ds.Tables["InfoEtat"] != null)) {
                    base.Tables.Add(new InfoEtatDataTable(ds.Tables["InfoEtat"]));
                }
                if ((ds.Tables["InfoRelCpt"] != null)) {
                    base.Tables.Add(new InfoRelCptDataTable(ds.Tables["InfoRelCpt"]));
                }
                if ((ds.Tables["Pays"] != null)) {
                    base.Tables.Add(new PaysDataTable(ds.Tables["Pays"]));
                }
                if ((ds.Tables["ModifTempModeReglementPSP"] != null)) {
                    base.Tables.Add(new ModifTempModeReglementPSPDataTable(ds.Tables["ModifTempModeReglementPSP"]));
                }
                if ((ds.Tables["ModifTempModeReglementPret"] != null)) {
                    base.Tables.Add(new ModifTempModeReglementPretDataTable(ds.Tables["ModifTempModeReglementPret"]));
                }
                if ((ds.Tables["ModifTempModeReglementRetraite"] != null)) {
                    base.Tables.Add(new ModifTempModeReglementRetraiteDataTable(ds.Tables["ModifTempModeReglementRetraite"]));
                }
                if ((ds.Tables["ModifTmpMRgltPSPEnAttente"] != null)) {
                    base.Tables.Add(new ModifTmpMRgltPSPEnAttenteDataTable(ds.Tables["ModifTmpMRgltPSPEnAttente"]));
                }
                if ((ds.Tables["MAJMontantRetraite"] != null)) {
                    base.Tables.Add(new MAJMontantRetraiteDataTable(ds.Tables["MAJMontantRetraite"]));
                }
                if ((ds.Tables["RetenueResumeTotal"] != null)) {
                    base.Tables.Add(new RetenueResumeTotalDataTable(ds.Tables["RetenueResumeTotal"]));
                }
                if ((ds.Tables["SoldeAdherentDetail"] != null)) {
                    base.Tables.Add(new SoldeAdherentDetailDataTable(ds.Tables["SoldeAdherentDetail"]));
                }
                if ((ds.Tables["RetenueDetail"] != null)) {
                    base.Tables.Add(new RetenueDetailDataTable(ds.Tables["RetenueDetail"]));
                }
                if ((ds.Tables["Retenue"] != null)) {
                    base.Tables.Add(new RetenueDataTable(ds.Tables["Retenue"]));
                }
                if ((ds.Tables["CahierAdherent"] != null)) {
                    base.Tables.Add(new CahierAdherentDataTable(ds.Tables["CahierAdherent"]));
                }
                if ((ds.Tables["CahierRetraite"] != null)) {
                    base.Tables.Add(new CahierRetraiteDataTable(ds.Tables["CahierRetraite"]));
                }
                if ((ds.Tables["CahierPret"] != null)) {
                    base.Tables.Add(new CahierPretDataTable(ds.Tables["CahierPret"]));
                }
                if ((ds.Tables["InfoSociete"] != null)) {
                    base.Tables.Add(new InfoSocieteDataTable(ds.Tables["InfoSociete"]));
                }
                if ((ds.Tables["RemboursementAvoir"] != null)) {
                    base.Tables.Add(new RemboursementAvoirDataTable(ds.Tables["RemboursementAvoir"]));
                }
                if ((ds.Tables["SoldeBanque"] != null)) {
                    base.Tables.Add(new SoldeBanqueDataTable(ds.Tables["SoldeBanque"]));
                }
                if ((ds.Tables["SoldePreTraitementAnnuel"] != null)) {
                    base.Tables.Add(new SoldePreTraitementAnnuelDataTable(ds.Tables["SoldePreTraitementAnnuel"]));
                }
                if ((ds.Tables["SituationAdherent"] != null)) {
                    base.Tables.Add(new SituationAdherentDataTable(ds.Tables["SituationAdherent"]));
                }
                if ((ds.Tables["TypeAnalytique"] != null)) {
                    base.Tables.Add(new TypeAnalytiqueDataTable(ds.Tables["TypeAnalytique"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableApplication = ((ApplicationDataTable)(base.Tables["Application"]));
            if ((initTable == true)) {
                if ((this.tableApplication != null)) {
                    this.tableApplication.InitVars();
                }
            }
            this.tableAdresse = ((AdresseDataTable)(base.Tables["Adresse"]));
            if ((initTable == true)) {
                if ((this.tableAdresse != null)) {
                    this.tableAdresse.InitVars();
                }
            }
            this.tableAdherent = ((AdherentDataTable)(base.Tables["Adherent"]));
            if ((initTable == true)) {
                if ((this.tableAdherent != null)) {
                    this.tableAdherent.InitVars();
                }
            }
            this.tableCompteBancaire = ((CompteBancaireDataTable)(base.Tables["CompteBancaire"]));
            if ((initTable == true)) {
                if ((this.tableCompteBancaire != null)) {
                    this.tableCompteBancaire.InitVars();
                }
            }
            this.tableBeneficiaire = ((BeneficiaireDataTable)(base.Tables["Beneficiaire"]));
            if ((initTable == true)) {
                if ((this.tableBeneficiaire != null)) {
                    this.tableBeneficiaire.InitVars();
                }
            }
            this.tableCodePostal = ((CodePostalDataTable)(base.Tables["CodePostal"]));
            if ((initTable == true)) {
                if ((this.tableCodePostal != null)) {
                    this.tableCodePostal.InitVars();
                }
            }
            this.tableContact = ((ContactDataTable)(base.Tables["Contact"]));
            if ((initTable == true)) {
                if ((this.tableContact != null)) {
                    this.tableContact.InitVars();
                }
            }
            this.tableCotisantSup = ((CotisantSupDataTable)(base.Tables["CotisantSup"]));
            if ((initTable == true)) {
                if ((this.tableCotisantSup != null)) {
                    this.tableCotisantSup.InitVars();
                }
            }
            this.tableDepartement = ((DepartementDataTable)(base.Tables["Departement"]));
            if ((initTable == true)) {
                if ((this.tableDepartement != null)) {
                    this.tableDepartement.InitVars();
                }
            }
            this.tableDocument = ((DocumentDataTable)(base.Tables["Document"]));
            if ((initTable == true)) {
                if ((this.tableDocument != null)) {
                    this.tableDocument.InitVars();
                }
            }
            this.tableEcheance = ((EcheanceDataTable)(base.Tables["Echeance"]));
            if ((initTable == true)) {
                if ((this.tableEcheance != null)) {
                    this.tableEcheance.InitVars();
                }
            }
            this.tableEmail = ((EmailDataTable)(base.Tables["Email"]));
            if ((initTable == true)) {
                if ((this.tableEmail != null)) {
                    this.tableEmail.InitVars();
                }
            }
            this.tableEtatPret = ((EtatPretDataTable)(base.Tables["EtatPret"]));
            if ((initTable == true)) {
                if ((this.tableEtatPret != null)) {
                    this.tableEtatPret.InitVars();
                }
            }
            this.tableEtatRetraiteFCR = ((EtatRetraiteFCRDataTable)(base.Tables["EtatRetraiteFCR"]));
            if ((initTable == true)) {
                if ((this.tableEtatRetraiteFCR != null)) {
                    this.tableEtatRetraiteFCR.InitVars();
                }
            }
            this.tableMAJCotisationEnAttente = ((MAJCotisationEnAttenteDataTable)(base.Tables["MAJCotisationEnAttente"]));
            if ((initTable == true)) {
                if ((this.tableMAJCotisationEnAttente != null)) {
                    this.tableMAJCotisationEnAttente.InitVars();
                }
            }
            this.tableMAJCotisationPSP = ((MAJCotisationPSPDataTable)(base.Tables["MAJCotisationPSP"]));
            if ((initTable == true)) {
                if ((this.tableMAJCotisationPSP != null)) {
                    this.tableMAJCotisationPSP.InitVars();
                }
            }
            this.tableOperation = ((OperationDataTable)(base.Tables["Operation"]));
            if ((initTable == true)) {
                if ((this.tableOperation != null)) {
                    this.tableOperation.InitVars();
                }
            }
            this.tableOperationBanque = ((OperationBanqueDataTable)(base.Tables["OperationBanque"]));
            if ((initTable == true)) {
                if ((this.tableOperationBanque != null)) {
                    this.tableOperationBanque.InitVars();
                }
            }
            this.tablePersonne = ((PersonneDataTable)(base.Tables["Personne"]));
            if ((initTable == true)) {
                if ((this.tablePersonne != null)) {
                    this.tablePersonne.InitVars();
                }
            }
            this.tableVille = ((VilleDataTable)(base.Tables["Ville"]));
            if ((initTable == true)) {
                if ((this.tableVille != null)) {
                    this.tableVille.InitVars();
                }
            }
            this.tableVilleGlobal = ((VilleGlobalDataTable)(base.Tables["VilleGlobal"]));
            if ((initTable == true)) {
                if ((this.tableVilleGlobal != null)) {
                    this.tableVilleGlobal.InitVars();
                }
            }
            this.tablePret = ((PretDataTable)(base.Tables["Pret"]));
            if ((initTable == true)) {
                if ((this.tablePret != null)) {
                    this.tablePret.InitVars();
                }
            }
            this.tablePretEnAttente = ((PretEnAttenteDataTable)(base.Tables["PretEnAttente"]));
            if ((initTable == true)) {
                if ((this.tablePretEnAttente != null)) {
                    this.tablePretEnAttente.InitVars();
                }
            }
            this.tableRetraiteFCR = ((RetraiteFCRDataTable)(base.Tables["RetraiteFCR"]));
            if ((initTable == true)) {
                if ((this.tableRetraiteFCR != null)) {
                    this.tableRetraiteFCR.InitVars();
                }
            }
            this.tableRetraitFCREnAttente = ((RetraitFCREnAttenteDataTable)(base.Tables["RetraitFCREnAttente"]));
            if ((initTable == true)) {
                if ((this.tableRetraitFCREnAttente != null)) {
                    this.tableRetraitFCREnAttente.InitVars();
                }
            }
            this.tableRetenueMensuel = ((RetenueMensuelDataTable)(base.Tables["RetenueMensuel"]));
            if ((initTable == true)) {
                if ((this.tableRetenueMensuel != null)) {
                    this.tableRetenueMensuel.InitVars();
                }
            }
            this.tableRetenueMensuelResume = ((RetenueMensuelResumeDataTable)(base.Tables["RetenueMensuelResume"]));
            if ((initTable == true)) {
                if ((this.tableRetenueMensuelResume != null)) {
                    this.tableRetenueMensuelResume.InitVars();
                }
            }
            this.tableSociete = ((SocieteDataTable)(base.Tables["Societe"]));
            if ((initTable == true)) {
                if ((this.tableSociete != null)) {
                    this.tableSociete.InitVars();
                }
            }
            this.tableSituationFamiliale = ((SituationFamilialeDataTable)(base.Tables["SituationFamiliale"]));
            if ((initTable == true)) {
                if ((this.tableSituationFamiliale != null)) {
                    this.tableSituationFamiliale.InitVars();
                }
            }
            this.tableStatutAdherent = ((StatutAdherentDataTable)(base.Tables["StatutAdherent"]));
            if ((initTable == true)) {
                if ((this.tableStatutAdherent != null)) {
                    this.tableStatutAdherent.InitVars();
                }
            }
            this.tableTelephone = ((TelephoneDataTable)(base.Tables["Telephone"]));
            if ((initTable == true)) {
                if ((this.tableTelephone != null)) {
                    this.tableTelephone.InitVars();
                }
            }
            this.tableTitre = ((TitreDataTable)(base.Tables["Titre"]));
            if ((initTable == true)) {
                if ((this.tableTitre != null)) {
                    this.tableTitre.InitVars();
                }
            }
            this.tableTypeRetraiteFCR = ((TypeRetraiteFCRDataTable)(base.Tables["TypeRetraiteFCR"]));
            if ((initTable == true)) {
                if ((this.tableTypeRetraiteFCR != null)) {
                    this.tableTypeRetraiteFCR.InitVars();
                }
            }
            this.tableTVA = ((TVADataTable)(base.Tables["TVA"]));
            if ((initTable == true)) {
                if ((this.tableTVA != null)) {
                    this.tableTVA.InitVars();
                }
            }
            this.tableTypeDocument = ((TypeDocumentDataTable)(base.Tables["TypeDocument"]));
            if ((initTable == true)) {
                if ((this.tableTypeDocument != null)) {
                    this.tableTypeDocument.InitVars();
                }
            }
            this.tableTypeEcriture = ((TypeEcritureDataTable)(base.Tables["TypeEcriture"]));
            if ((initTable == true)) {
                if ((this.tableTypeEcriture != null)) {
                    this.tableTypeEcriture.InitVars();
                }
            }
            this.tableTypeOperation = ((TypeOperationDataTable)(base.Tables["TypeOperation"]));
            if ((initTable == true)) {
                if ((this.tableTypeOperation != null)) {
                    this.tableTypeOperation.InitVars();
                }
            }
            this.tableUtilisateur = ((UtilisateurDataTable)(base.Tables["Utilisateur"]));
            if ((initTable == true)) {
                if ((this.tableUtilisateur != null)) {
                    this.tableUtilisateur.InitVars();
                }
            }
            this.tableTypeUtilisateur = ((TypeUtilisateurDataTable)(base.Tables["TypeUtilisateur"]));
            if ((initTable == true)) {
                if ((this.tableTypeUtilisateur != null)) {
                    this.tableTypeUtilisateur.InitVars();
                }
            }
            this.tableTypeRemboursement = ((TypeRemboursementDataTable)(base.Tables["TypeRemboursement"]));
            if ((initTable == true)) {
                if ((this.tableTypeRemboursement != null)) {
                    this.tableTypeRemboursement.InitVars();
                }
            }
            this.tableModeReglement = ((ModeReglementDataTable)(base.Tables["ModeReglement"]));
            if ((initTable == true)) {
                if ((this.tableModeReglement != null)) {
                    this.tableModeReglement.InitVars();
                }
            }
            this.tableTypeTelephone = ((TypeTelephoneDataTable)(base.Tables["TypeTelephone"]));
            if ((initTable == true)) {
                if ((this.tableTypeTelephone != null)) {
                    this.tableTypeTelephone.InitVars();
                }
            }
            this.tableInfoEtat = ((InfoEtatDataTable)(base.Tables["InfoEtat"]));
            if ((initTable == true)) {
                if ((this.tableInfoEtat != null)) {
                    this.tableInfoEtat.InitVars();
                }
            }
            this.tableInfoRelCpt = ((InfoRelCptDataTable)(base.Tables["InfoRelCpt"]));
            if ((initTable == true)) {
                if ((this.tableInfoRelCpt != null)) {
                    this.tableInfoRelCpt.InitVars();
                }
            }
            this.tablePays = ((PaysDataTable)(base.Tables["Pays"]));
            if ((initTable == true)) {
                if ((this.tablePays != null)) {
                    this.tablePays.InitVars();
                }
            }
            this.tableModifTempModeReglementPSP = ((ModifTempModeReglementPSPDataTable)(base.Tables["ModifTempModeReglementPSP"]));
            if ((initTable == true)) {
                if ((this.tableModifTempModeReglementPSP != null)) {
                    this.tableModifTempModeReglementPSP.InitVars();
                }
            }
            this.tableModifTempModeReglementPret = ((ModifTempModeReglementPretDataTable)(base.Tables["ModifTempModeReglementPret"]));
            if ((initTable == true)) {
                if ((this.tableModifTempModeReglementPret != null)) {
                    this.tableModifTempModeReglementPret.InitVars();
                }
            }
            this.tableModifTempModeReglementRetraite = ((ModifTempModeReglementRetraiteDataTable)(base.Tables["ModifTempModeReglementRetraite"]));
            if ((initTable == true)) {
                if ((this.tableModifTempModeReglementRetraite != null)) {
                    this.tableModifTempModeReglementRetraite.InitVars();
                }
            }
            this.tableModifTmpMRgltPSPEnAttente = ((ModifTmpMRgltPSPEnAttenteDataTable)(base.Tables["ModifTmpMRgltPSPEnAttente"]));
            if ((initTable == true)) {
                if ((this.tableModifTmpMRgltPSPEnAttente != null)) {
                    this.tableModifTmpMRgltPSPEnAttente.InitVars();
                }
            }
            this.tableMAJMontantRetraite = ((MAJMontantRetraiteDataTable)(base.Tables["MAJMontantRetraite"]));
            if ((initTable == true)) {
                if ((this.tableMAJMontantRetraite != null)) {
                    this.tableMAJMontantRetraite.InitVars();
                }
            }
            this.tableRetenueResumeTotal = ((RetenueResumeTotalDataTable)(base.Tables["RetenueResumeTotal"]));
            if ((initTable == true)) {
                if ((this.tableRetenueResumeTotal != null)) {
                    this.tableRetenueResumeTotal.InitVars();
                }
            }
            this.tableSoldeAdherentDetail = ((SoldeAdherentDetailDataTable)(base.Tables["SoldeAdherentDetail"]));
            if ((initTable == true)) {
                if ((this.tableSoldeAdherentDetail != null)) {
                    this.tableSoldeAdherentDetail.InitVars();
                }
            }
            this.tableRetenueDetail = ((RetenueDetailDataTable)(base.Tables["RetenueDetail"]));
            if ((initTable == true)) {
                if ((this.tableRetenueDetail != null)) {
                    this.tableRetenueDetail.InitVars();
                }
            }
            this.tableRetenue = ((RetenueDataTable)(base.Tables["Retenue"]));
            if ((initTable == true)) {
                if ((this.tableRetenue != null)) {
                    this.tableRetenue.InitVars();
                }
            }
            this.tableCahierAdherent = ((CahierAdherentDataTable)(base.Tables["CahierAdherent"]));
            if ((initTable == true)) {
                if ((this.tableCahierAdherent != null)) {
                    this.tableCahierAdherent.InitVars();
                }
            }
            this.tableCahierRetraite = ((CahierRetraiteDataTable)(base.Tables["CahierRetraite"]));
            if ((initTable == true)) {
                if ((this.tableCahierRetraite != null)) {
                    this.tableCahierRetraite.InitVars();
                }
            }
            this.tableCahierPret = ((CahierPretDataTable)(base.Tables["CahierPret"]));
            if ((initTable == true)) {
                if ((this.tableCahierPret != null)) {
                    this.tableCahierPret.InitVars();
                }
            }
            this.tableInfoSociete = ((InfoSocieteDataTable)(base.Tables["InfoSociete"]));
            if ((initTable == true)) {
                if ((this.tableInfoSociete != null)) {
                    this.tableInfoSociete.InitVars();
                }
            }
            this.tableRemboursementAvoir = ((RemboursementAvoirDataTable)(base.Tables["RemboursementAvoir"]));
            if ((initTable == true)) {
                if ((this.tableRemboursementAvoir != null)) {
                    this.tableRemboursementAvoir.InitVars();
                }
            }
            this.tableSoldeBanque = ((SoldeBanqueDataTable)(base.Tables["SoldeBanque"]));
            if ((initTable == true)) {
                if ((this.tableSoldeBanque != null)) {
                    this.tableSoldeBanque.InitVars();
                }
            }
            this.tableSoldePreTraitementAnnuel = ((SoldePreTraitementAnnuelDataTable)(base.Tables["SoldePreTraitementAnnuel"]));
            if ((initTable == true)) {
                if ((this.tableSoldePreTraitementAnnuel != null)) {
                    this.tableSoldePreTraitementAnnuel.InitVars();
                }
            }
            this.tableSituationAdherent = ((SituationAdherentDataTable)(base.Tables["SituationAdherent"]));
            if ((initTable == true)) {
                if ((this.tableSituationAdherent != null)) {
                    this.tableSituationAdherent.InitVars();
                }
            }
            this.tableTypeAnalytique = ((TypeAnalytiqueDataTable)(base.Tables["TypeAnalytique"]));
            if ((initTable == true)) {
                if ((this.tableTypeAnalytique != null)) {
                    this.tableTypeAnalytique.InitVars();
                }
            }
        }
    }
}
