/*
 * Builds the Entity Framework 6 context that reads the Shared schema. It serves finance,
 * outpatient, visit, supply-chain, billing, pharmacy, HR, hospital-structure, vital-sign, nursing,
 * ER, bed and problem-list models, plus many SLKP_ types. Callers reach each type through a DbSet
 * property, which EF assigns when the context is constructed, or through Set<T>(). OnModelCreating
 * registers the same types, sets the default schema, and supplies keys and one relationship where
 * conventions are not enough. EF builds that model once per context type and caches it, so every
 * instance shares one mapping whichever constructor created it.
 */
using HMIS.Core.Repository.Entity.Custom;
using HMIS.Shared.Model.Models.Billing;
using HMIS.Shared.Model.Models.CPG;
using HMIS.Shared.Model.Models.CPOE;
using HMIS.Shared.Model.Models.Dental;
using HMIS.Shared.Model.Models.ER;
using HMIS.Shared.Model.Models.Finance;
using HMIS.Shared.Model.Models.HR;
using HMIS.Shared.Model.Models.HS;
using HMIS.Shared.Model.Models.LabRad;
using HMIS.Shared.Model.Models.MPI;
using HMIS.Shared.Model.Models.MS;
using HMIS.Shared.Model.Models.NP;
using HMIS.Shared.Model.Models.OPD;
using HMIS.Shared.Model.Models.OR;
using HMIS.Shared.Model.Models.PatPrlm;
using HMIS.Shared.Model.Models.PMGT;
using HMIS.Shared.Model.Models.SC;
using HMIS.Shared.Model.Models.VM;
using HMIS.Shared.Model.Models.VS;
using HMIS.Shared.Model.Models.BedMgt;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Data.Entity.ModelConfiguration;

namespace HMIS.Shared.Migrations
{
    /// <summary>
    /// Each instance owns its own connection and change tracker and is IDisposable, so it should be
    /// disposed once its unit of work ends.
    /// </summary>
    public class SharedEntities : DbContext
    {
        /// <summary>
        /// Only the IUserInfo constructor sets this. Contexts built with the parameterless
        /// constructor leave it null. Nothing in the model configuration below depends on it.
        /// </summary>
        public IUserInfo _user;
        /// <summary>
        /// EF resolves "SharedEntities" as a connection string name in the application config if
        /// one exists, and otherwise uses it as the database name.
        /// </summary>
        public SharedEntities()
            : base("SharedEntities")
        {
        }

        /// <summary>
        /// Stores the caller's user info in _user so that code holding the context can read who it
        /// was created for.
        /// </summary>
        public SharedEntities(IUserInfo User)
        {
             _user = User;
        }
        #region Query DBSet
        /// <summary>
        /// DbContext assigns every DbSet property that has a public setter during construction, so
        /// these are ready to query right after either constructor. Being virtual, they can be
        /// overridden by a derived context or a test double.
        /// </summary>
        public virtual DbSet<Vw_Finance_CashPoint> Vw_Finance_CashPoints { get; set; }
        public virtual DbSet<Vw_Finance_InvoiceGroup> Vw_Finance_InvoiceGroups { get; set; }
        public virtual DbSet<VW_Finance_PaymentTransaction> VW_Finance_PaymentTransactions { get; set; }
        public virtual DbSet<Vw_MedStp_Physician> Vw_MedStp_Physician { get; set; }
        public virtual DbSet<Vw_MedStp_PhysicianSpeciality> Vw_MedStp_PhysicianSpeciality { get; set; }
        public virtual DbSet<Vw_MedStp_Speciality> Vw_MedStp_Speciality { get; set; }
        public virtual DbSet<Vw_Opd_Appointment> Vw_Opd_Appointments { get; set; }
        public virtual DbSet<Vw_Opd_AppointmentPartialData> Vw_Opd_AppointmentPartialData { get; set; }
        public virtual DbSet<VW_Dental_PatientProcedureTransaction> VW_Dental_PatientProcedureTransaction { get; set; }
        public virtual DbSet<VW_VM_VisitServiceList> VW_VM_VisitServiceList { get; set; }
        public virtual DbSet<VW_VM_VisitData> VW_VM_VisitData { get; set; }
        /// <summary>
        /// SLKP_VisitClassification rows point at SLKP_VisitClassificationCategory rows through the
        /// required CategoryID relationship configured in OnModelCreating.
        /// </summary>
        public virtual DbSet<SLKP_VisitType> SLKP_VisitType { get; set; }
        public virtual DbSet<SLKP_VisitClassificationCategory> SLKP_VisitClassificationCategory { get; set; }
        public virtual DbSet<SLKP_VisitClassification> SLKP_VisitClassification { get; set; }
        public virtual DbSet<SLKP_Currency> SLKP_Currency { get; set; }
        public virtual DbSet<SLKP_VisitStatus> SLKP_VisitStatus { get; set; }
        public virtual DbSet<VW_MPI_Patient> VW_MPI_Patient { get; set; }
        public virtual DbSet<VW_Security_User> VW_Security_User { get; set; }
        public virtual DbSet<VW_Security_GetEntityInfo> VW_Security_GetEntityInfo { get; set; }
        /// <summary>
        /// Its key is OrderId, set in OnModelCreating, not found by the naming convention.
        /// </summary>
        public virtual DbSet<VW_CPOE_CachedOrderline> VW_CPOE_CachedOrderline { get; set; }
        public virtual DbSet<SLKP_FrequencyUnit> SLKP_FrequencyUnit { get; set; }
        public virtual DbSet<SLKP_OrderStatus> SLKP_OrderStatus { get; set; }
        public virtual DbSet<VW_OR_ReservationData> VW_OR_ReservationData { get; set; }
        public virtual DbSet<VW_SC_Product> VW_SC_Product { get; set; }
        public virtual DbSet<VW_SC_ProductCategory> VW_SC_ProductCategory { get; set; }
        public virtual DbSet<VW_SC_ProductDetails> VW_SC_ProductDetails { get; set; }
        public virtual DbSet<VW_SC_ProductReceipt> VW_SC_ProductReceipt { get; set; }
        public virtual DbSet<VW_SC_ProductUOM> VW_SC_ProductUOM { get; set; }
        public virtual DbSet<VW_SC_UOMCategory> VW_SC_UOMCategory { get; set; }
        public virtual DbSet<SLKP_ProductClassification> SLKP_ProductClassification { get; set; }
        public virtual DbSet<VW_SC_ProductDispense> VW_SC_ProductDispense { get; set; }
        public virtual DbSet<VW_SC_VM_Product> VW_SC_VM_Product { get; set; }
        public virtual DbSet<VW_Billing_ContractorSetup> VW_Billing_ContractorSetup { get; set; } 
        public virtual DbSet<VW_Billing_MasterTax> VW_Billing_MasterTax { get; set; }
        /// <summary>
        /// Keyed by BillingTransactionId. VW_Billing_DeletedPatientTransaction below uses the same
        /// key column.
        /// </summary>
        public virtual DbSet<VW_Billing_PatientTransaction> VW_Billing_PatientTransaction { get; set; }
        public virtual DbSet<VW_Billing_PatientTransactionTax> VW_Billing_PatientTransactionTax { get; set; }
        public virtual DbSet<VW_Billing_ProductContractor> VW_Billing_ProductContractor { get; set; }
        public virtual DbSet<VW_Billing_PackageConsumption> VW_Billing_PackageConsumption { get; set; }
        public virtual DbSet<SLKP_ApprovalStatus> SLKP_ApprovalStatus { get; set; }
        public virtual DbSet<SLKP_Day> SLKP_Day { get; set; }
        public virtual DbSet<SLKP_Device> SLKP_Device { get; set; }
        public virtual DbSet<SLKP_GateWay> SLKP_GateWay { get; set; }
        public virtual DbSet<SLKP_Time> SLKP_Time { get; set; }
        public virtual DbSet<SLKP_TimeUnit> SLKP_TimeUnit { get; set; }
        public virtual DbSet<SLKP_BillingEngineStatusCode> SLKP_BillingEngineStatusCode { get; set; }
        public virtual DbSet<SLKP_BarcodeRole> SLKP_BarcodeRole { get; set; }
        public virtual DbSet<SLKP_ContactType> SLKP_ContactType { get; set; }
        public virtual DbSet<SLKP_ContractorNationality> SLKP_ContractorNationality { get; set; }
        public virtual DbSet<SLKP_ContractType> SLKP_ContractType { get; set; }
        public virtual DbSet<SLKP_CoverLetterType> SLKP_CoverLetterType { get; set; }
        public virtual DbSet<SLKP_EpisodeType> SLKP_EpisodeType { get; set; }
        public virtual DbSet<SLKP_OperationClassification> SLKP_OperationClassification { get; set; }
        public virtual DbSet<SLKP_PriceListCategory> SLKP_PriceListCategory { get; set; }
        public virtual DbSet<SLKP_PricingType> SLKP_PricingType { get; set; }
        public virtual DbSet<SLKP_ProductContractorErrorMessage> SLKP_ProductContractorErrorMessage { get; set; }
        public virtual DbSet<SLKP_ProductContractorType> SLKP_ProductContractorType { get; set; }
        public virtual DbSet<SLKP_QualifierType> SLKP_QualifierType { get; set; }
        public virtual DbSet<SLKP_Status> SLKP_Status { get; set; }
        public virtual DbSet<SLKP_SuspendType> SLKP_SuspendType { get; set; }
        public virtual DbSet<VW_Billing_Contract> VW_Billing_Contract { get; set; }
        public virtual DbSet<VW_Billing_Contractor> VW_Billing_Contractor { get; set; }
        public virtual DbSet<VW_Billing_ContractorClient> VW_Billing_ContractorClient { get; set; }
        public virtual DbSet<VW_Billing_ContractBeneficiaryType> VW_Billing_ContractBeneficiaryType { get; set; }
        public virtual DbSet<VW_Billing_ContractCategory> VW_Billing_ContractCategory { get; set; }
        public virtual DbSet<VW_Billing_BeneficiaryType> VW_Billing_BeneficiaryType { get; set; }
        public virtual DbSet<VW_Billing_DeletedPatientTransaction> VW_Billing_DeletedPatientTransaction { get; set; }
        public virtual DbSet<VW_Billing_DeletedPatientTransactionTax> VW_Billing_DeletedPatientTransactionTax { get; set; }
        public virtual DbSet<VW_Billing_AllPatientTransactionTax> VW_Billing_AllPatientTransactionTax { get; set; }
        /// <summary>
        /// Property names follow no single plural or singular rule. Callers must use each name
        /// exactly as declared, for example Vw_Opd_Appointments but VW_MPI_Patient.
        /// </summary>
        public virtual DbSet<SLKP_MedicationType> SLKP_MedicationType { get; set; }

        public virtual DbSet<VW_PMGT_DrugsWithGenerics> VW_PMGT_DrugsWithGenerics { get; set; }
        public virtual DbSet<VW_PMGT_Drug> VW_PMGT_Drug { get; set; }

        public virtual DbSet<Vw_Hr_Employee> Vw_Hr_Employee { get; set; }

        public virtual DbSet<VW_HS_Room> VW_HS_Room { get; set; }
        public virtual DbSet<VW_HS_HospitalStructure> VW_HS_HospitalStructure { get; set; }

        public virtual DbSet<VW_VS_BMI_Transaction> VW_VS_BMI_Transaction { get; set; }
        /// <summary>
        /// New SLKP_BMI_Status rows must carry their own ID, because OnModelCreating turns off
        /// database generation for that key.
        /// </summary>
        public virtual DbSet<SLKP_BMI_Status> SLKP_BMI_Status { get; set; }

        public virtual DbSet<Vw_NP_DispensedItem> Vw_NP_DispensedItems { get; set; }
         public virtual DbSet<Vw_NP_PerformTransaction> Vw_NP_PerformTransactions { get; set; }
        public virtual DbSet<VW_ER_TriageDetails> VW_ER_TriageDetails { get; set; }

        public virtual DbSet<VW_BedMgt_BedTransaction> VW_BedMgt_BedTransaction { get; set; }

        public virtual DbSet<VW_PatPrlm_VisitDiagnosis> VW_PatPrlm_VisitDiagnosis { get; set; }

        public virtual DbSet<VW_PatPrlm_VisitDiagnosisWithType> VW_PatPrlm_VisitDiagnosisWithType { get; set; }

        /// <summary>
        /// CISConfiguration comes from the LabRad model namespace and is the type returned by
        /// ILR_CISConfigurationRepository.
        /// </summary>
        public virtual DbSet<CISConfiguration> CISConfiguration { get; set; }
        public virtual DbSet<SLKP_CPGCategories> SLKP_CPGCategories { get; set; }
        #endregion

        /// <summary>
        /// EF calls this once per context type, when the model is first needed. The result is
        /// cached, so per-instance state such as _user cannot change the mapping, and edits here
        /// take effect only in a new application domain.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Each mapped type gets the schema Shared unless its own class names another. Only the
            // schema part of the table name is set here.
            modelBuilder.HasDefaultSchema("Shared");

            #region Query ModelBuilder
            // A bare Entity<T>() call adds nothing beyond what the matching DbSet already
            // registers. Types with no HasKey call get their key from a property named Id or
            // <TypeName>Id, matched case-insensitively, or from a [Key] attribute on the class.
            // Model building fails if neither exists.
            modelBuilder.Entity<Vw_MedStp_Physician>();
            modelBuilder.Entity<Vw_MedStp_PhysicianSpeciality>();

            modelBuilder.Entity<Vw_MedStp_Speciality>();
            modelBuilder.Entity<Vw_Finance_InvoiceGroup>();
            modelBuilder.Entity<Vw_Finance_CashPoint>();
            modelBuilder.Entity<VW_Finance_PaymentTransaction>();
            modelBuilder.Entity<Vw_Opd_Appointment>();
            modelBuilder.Entity<Vw_Opd_AppointmentPartialData>();
            modelBuilder.Entity<VW_Dental_PatientProcedureTransaction>();
            // EF identifies these entities by OrderId alone. Rows sharing an OrderId count as one
            // entity, and a tracking query returns the same instance for each of them.
            modelBuilder.Entity<VW_CPOE_CachedOrderline>().HasKey(o => o.OrderId);
            // This type has no DbSet property on the context, so callers query it with
            // Set<VW_CPOE_AdmissionOrder>(). Its key is AdmissionOrderLineId.
            modelBuilder.Entity<VW_CPOE_AdmissionOrder>().HasKey(o => o.AdmissionOrderLineId);
            modelBuilder.Entity<SLKP_FrequencyUnit>();
            modelBuilder.Entity<SLKP_OrderStatus>();
            modelBuilder.Entity<VW_OR_ReservationData>();
            modelBuilder.Entity<VW_VM_VisitServiceList>();
            modelBuilder.Entity<VW_VM_VisitData>();
            modelBuilder.Entity<SLKP_VisitType>();
            modelBuilder.Entity<SLKP_VisitClassificationCategory>();
            // HasRequired makes CategoryID a non-nullable foreign key to
            // SLKP_VisitClassificationCategory. WithMany() without an argument means the category
            // class has no collection back to its classifications. When the navigation is
            // included, EF joins the two on CategoryID.
            modelBuilder.Entity<SLKP_VisitClassification>()
                .HasRequired(e => e.SLKP_VisitClassificationCategory).WithMany()
                .HasForeignKey(e => e.CategoryID);
           
            modelBuilder.Entity<SLKP_Currency>();
            modelBuilder.Entity<SLKP_VisitStatus>();
            modelBuilder.Entity<VW_SC_Product>();
            modelBuilder.Entity<VW_SC_ProductCategory>();
            // An anonymous type with one member gives a single-column key, the same as HasKey(p =>
            // p.ProductID). Adding a second member would make the key composite, and EF would then
            // identify rows by both values together.
            modelBuilder.Entity<VW_SC_ProductDetails>().HasKey(p => new { p.ProductID });
            // Also keyed by ProductID alone. Receipt rows sharing a product ID count as the same
            // entity for tracking.
            modelBuilder.Entity<VW_SC_ProductReceipt>().HasKey(p => new { p.ProductID });
            modelBuilder.Entity<VW_SC_ProductUOM>();
            modelBuilder.Entity<VW_SC_UOMCategory>();
            modelBuilder.Entity<SLKP_ProductClassification>();
            // Keyed by TransferOutID, so each transfer-out value identifies one dispense entity.
            modelBuilder.Entity<VW_SC_ProductDispense>().HasKey(p => new { p.TransferOutID });
            modelBuilder.Entity<VW_SC_VM_Product>();
            // This setup type is keyed by PatientTransactionID, not by any contractor column.
            modelBuilder.Entity<VW_Billing_ContractorSetup>().HasKey(p => new { p.PatientTransactionID });
            modelBuilder.Entity<VW_Billing_MasterTax>();
            modelBuilder.Entity<VW_Billing_PatientTransaction>().HasKey(p => new { p.BillingTransactionId });
            modelBuilder.Entity<VW_Billing_PatientTransactionTax>();
            modelBuilder.Entity<VW_Billing_ProductContractor>();
            modelBuilder.Entity<VW_Billing_PackageConsumption>();
            // The key is set to ID explicitly, even though a property named ID would also satisfy
            // the Id naming convention.
            modelBuilder.Entity<SLKP_ApprovalStatus>().HasKey(p => new { p.ID });
            modelBuilder.Entity<SLKP_Day>();
            modelBuilder.Entity<SLKP_Device>();
            modelBuilder.Entity<SLKP_GateWay>();
            modelBuilder.Entity<SLKP_Time>();
            modelBuilder.Entity<SLKP_TimeUnit>();
            modelBuilder.Entity<SLKP_BillingEngineStatusCode>();
            modelBuilder.Entity<SLKP_BarcodeRole>();
            modelBuilder.Entity<SLKP_ContactType>();
            modelBuilder.Entity<SLKP_ContractorNationality>();
            modelBuilder.Entity<SLKP_ContractType>();
            modelBuilder.Entity<SLKP_CoverLetterType>();
            modelBuilder.Entity<SLKP_EpisodeType>();
            modelBuilder.Entity<SLKP_OperationClassification>();
            modelBuilder.Entity<SLKP_PriceListCategory>();
            modelBuilder.Entity<SLKP_PricingType>();
            modelBuilder.Entity<SLKP_ProductContractorErrorMessage>();
            modelBuilder.Entity<SLKP_ProductContractorType>();
            modelBuilder.Entity<SLKP_QualifierType>();
            modelBuilder.Entity<SLKP_Status>();
            modelBuilder.Entity<SLKP_SuspendType>();
            modelBuilder.Entity<VW_Billing_Contract>();
            modelBuilder.Entity<VW_Billing_Contractor>();
            modelBuilder.Entity<VW_Billing_ContractorClient>();
            modelBuilder.Entity<VW_Billing_ContractBeneficiaryType>();
            modelBuilder.Entity<VW_Billing_ContractCategory>();
            modelBuilder.Entity<VW_Billing_BeneficiaryType>();
            // This uses the same BillingTransactionId key column as VW_Billing_PatientTransaction.
            // The two are separate entity types, though, so equal key values in them never collide
            // in the tracker.
            modelBuilder.Entity<VW_Billing_DeletedPatientTransaction>().HasKey(p => new { p.BillingTransactionId });
            modelBuilder.Entity<VW_Billing_DeletedPatientTransactionTax>();
            modelBuilder.Entity<VW_Billing_AllPatientTransactionTax>();
            modelBuilder.Entity<SLKP_MedicationType>();
            // Keyed by DrugID alone, so every row for one drug maps to one entity, whatever
            // generics it lists.
            modelBuilder.Entity<VW_PMGT_DrugsWithGenerics>().HasKey(p => new { p.DrugID });
            modelBuilder.Entity<VW_PMGT_Drug>();
            modelBuilder.Entity<VW_MPI_Patient>();
            modelBuilder.Entity<VW_Security_User>();
            modelBuilder.Entity<VW_Security_GetEntityInfo>();
            // RoomID is the key. VW_HS_HospitalStructure beside it relies on the key convention or
            // an attribute.
            modelBuilder.Entity<VW_HS_Room>().HasKey(r => new { r.RoomID });
            modelBuilder.Entity<VW_HS_HospitalStructure>();
            // Keyed by ID.
            modelBuilder.Entity<Vw_Hr_Employee>().HasKey(r => new { r.ID });
            modelBuilder.Entity<VW_VS_BMI_Transaction>();
            // DatabaseGeneratedOption.None stops EF from treating the numeric key as
            // store-generated, which the convention would otherwise do. The value set on the
            // entity is inserted as given: an entity with ID 3 is stored with ID 3, and a second
            // insert with ID 3 fails on the key.
            modelBuilder.Entity<SLKP_BMI_Status>().HasKey(x => x.ID).Property(t => t.ID).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            modelBuilder.Entity<Vw_NP_DispensedItem>();
            modelBuilder.Entity<Vw_NP_PerformTransaction>();
            modelBuilder.Entity<VW_ER_TriageDetails>();
            // Keyed by BedID, so the change tracker holds one transaction entity per bed.
            modelBuilder.Entity<VW_BedMgt_BedTransaction>().HasKey(x=>new {x.BedID});
            // Keyed by VisitID. Several diagnosis rows for one visit therefore share one entity
            // identity.
            modelBuilder.Entity<VW_PatPrlm_VisitDiagnosis>().HasKey(e => new { e.VisitID});
            // This one has the same VisitID key as VW_PatPrlm_VisitDiagnosis.
            modelBuilder.Entity<VW_PatPrlm_VisitDiagnosisWithType>().HasKey(e => new { e.VisitID });
            modelBuilder.Entity<CISConfiguration>();
            modelBuilder.Entity<SLKP_CPGCategories>();
            #endregion
        }
    }
}
