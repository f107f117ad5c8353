/*
 * Defines the app's tables as plain classes of auto-properties, with no logic beyond two
 * constructors. Apart from each Id, every value is nullable (a reference type, int?, bool?,
 * double? or DateTime?), so a row can be stored or read with any column left empty. Most records
 * refer to people, roles and sections by text such as usernames and section names, not by key. The
 * only object links run between TB_Tasks and both TB_Projects and TB_Users. Attached files are
 * kept inline on the owning record as a name, an extension, a size and a byte array.
 */
using System;
using System.Data.Entity;
//EntityFramework
namespace Cyvitec
{
    /// <summary>
    /// Holds up to fifteen custody items on one row, each spread across four columns that share a
    /// suffix: CustodyName3, Qty3, State3 and Details3 together describe the third item. Code that
    /// reads or writes an item has to use the same number in all four columns, and there is no
    /// sixteenth slot.
    /// </summary>
    public class TB_Custody
    {
        /// <summary>
        /// By Entity Framework convention a property named Id becomes the key; every class here has
        /// one, as a non-nullable int.
        /// </summary>
        public int Id { get; set; }
        public string CustodyName1 { get; set; }
        public string CustodyName2 { get; set; }
        public string CustodyName3 { get; set; }
        public string CustodyName4 { get; set; }
        public string CustodyName5 { get; set; }
        public string CustodyName6 { get; set; }
        public string CustodyName7 { get; set; }
        public string CustodyName8 { get; set; }
        public string CustodyName9 { get; set; }
        public string CustodyName10 { get; set; }
        public string CustodyName11 { get; set; }
        public string CustodyName12 { get; set; }
        public string CustodyName13 { get; set; }
        public string CustodyName14 { get; set; }
        public string CustodyName15 { get; set; }
        /// <summary>
        /// Quantities are int?, so an unused slot can hold null rather than zero, and null and 0
        /// are distinct values.
        /// </summary>
        public int? Qty1 { get; set; }
        public int? Qty2 { get; set; }
        public int? Qty3 { get; set; }
        public int? Qty4 { get; set; }
        public int? Qty5 { get; set; }
        public int? Qty6 { get; set; }
        public int? Qty7 { get; set; }
        public int? Qty8 { get; set; }
        public int? Qty9 { get; set; }
        public int? Qty10 { get; set; }
        public int? Qty11 { get; set; }
        public int? Qty12 { get; set; }
        public int? Qty13 { get; set; }
        public int? Qty14 { get; set; }
        public int? Qty15 { get; set; }
        public string State1 { get; set; }
        public string State2 { get; set; }
        public string State3 { get; set; }
        public string State4 { get; set; }
        public string State5 { get; set; }
        public string State6 { get; set; }
        public string State7 { get; set; }
        public string State8 { get; set; }
        public string State9 { get; set; }
        public string State10 { get; set; }
        public string State11 { get; set; }
        public string State12 { get; set; }
        public string State13 { get; set; }
        public string State14 { get; set; }
        public string State15 { get; set; }
        public string Details1 { get; set; }
        public string Details2 { get; set; }
        public string Details3 { get; set; }
        public string Details4 { get; set; }
        public string Details5 { get; set; }
        public string Details6 { get; set; }
        public string Details7 { get; set; }
        public string Details8 { get; set; }
        public string Details9 { get; set; }
        public string Details10 { get; set; }
        public string Details11 { get; set; }
        public string Details12 { get; set; }
        public string Details13 { get; set; }
        public string Details14 { get; set; }
        public string Details15 { get; set; }
        /// <summary>
        /// Job, employee and section are stored as text on the custody row, not linked to TB_Users
        /// or TB_Sections, so later changes to a user or section leave these values as they were.
        /// </summary>
        public string JobName { get; set; }
        public string EmployeeNmae { get; set; }
        public string SectionName { get; set; }
        /// <summary>
        /// Neither date has a default in this class, so both stay null unless the caller sets them.
        /// </summary>
        public DateTime? AddedDate { get; set; }
        public DateTime? CustodyDate { get; set; }
    }
    public class TB_Messages
    {
        public int Id { get; set; }
        public string MessageTitle { get; set; }
        public string MessageFrom { get; set; }
        public string MessageTo { get; set; }
        public string MessageType { get; set; }
        public string Message { get; set; }
        public DateTime? AddDate { get; set; }
        /// <summary>
        /// Read is a string, not a bool, so its meaning depends on the text that the writing code
        /// stores.
        /// </summary>
        public string Read { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// File content sits inline as a byte array next to its name, extension and size; under
        /// Entity Framework, loading a whole message also loads these bytes unless the query
        /// projects other columns.
        /// </summary>
        public byte[] FileFile { get; set; }
        public string FileExt { get; set; }
        /// <summary>
        /// FileSize is a double?, so it can hold a fractional size; its unit is whatever the code
        /// filling it uses.
        /// </summary>
        public double? FileSize { get; set; }
        /// <summary>
        /// The two deletion flags are independent nullable columns, so setting one leaves the other
        /// and the row itself untouched; each can be null, false or true.
        /// </summary>
        public bool? DeletedBySender { get; set; }
        public bool? DeletedByIncoming { get; set; }
    }
    /// <summary>
    /// One report per row, tied to its sender only by username and section text, with a single
    /// inline file.
    /// </summary>
    public class TB_MonthlyReports
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string SenderUsername { get; set; }
        public string SenderSection { get; set; }
        public string Details { get; set; }
        public string FileName { get; set; }
        public byte[] FileFile { get; set; }
        public string FileExt { get; set; }
        public double? FileSize { get; set; }
        public DateTime? AddDate { get; set; }
    }
    public class TB_Notifications
    {
        public int Id { get; set; }
        public string Message { get; set; }
        public string Sender { get; set; }
        /// <summary>
        /// Sender and Reciver are text and are not linked to TB_Users.
        /// </summary>
        public string Reciver { get; set; }
        public bool? IsRead { get; set; }
        public DateTime? AddedDate { get; set; }
        /// <summary>
        /// RelatedTaskId is a plain int? with no navigation property, so no foreign key is inferred
        /// for it by convention and the model does not check that the id exists; RelatedType is the
        /// text beside it.
        /// </summary>
        public int? RelatedTaskId { get; set; }
        public string RelatedType { get; set; }
    }
    /// <summary>
    /// Tracks an order made by an applicant plus three decision stages, manager, financial and
    /// financial manager, each with its own name, Agree flag, Reject flag and State text.
    /// </summary>
    public class TB_OrderOutputExchange
    {
        public int Id { get; set; }
        public string ApplicantPlaceName { get; set; }
        public string ApplicantReciverName { get; set; }
        public string ApplicantState { get; set; }
        public bool? ApplicantLetter { get; set; }
        public bool? ApplicantInvoices { get; set; }
        public bool? ApplicantOther { get; set; }
        public string ApplicantReciver { get; set; }
        /// <summary>
        /// The amount is held twice, as ApplicantAmountNumber and ApplicantAmoundText, both
        /// strings; this class does not keep the two in step.
        /// </summary>
        public string ApplicantAmountNumber { get; set; }
        public string ApplicantAmoundText { get; set; }
        public string ApplicantInvoiceNumber { get; set; }
        public DateTime? ApplicantOrderDate { get; set; }
        public string ApplicantProviderName { get; set; }
        public string ManagerAdminName { get; set; }
        /// <summary>
        /// Agree and Reject are separate bool? columns, so a stage can be null and null before any
        /// decision, and nothing in this class stops both from being true at once; the same holds
        /// for the financial and financial manager stages.
        /// </summary>
        public bool? ManagerAgree { get; set; }
        public bool? ManagerReject { get; set; }
        public string ManagerState { get; set; }
        public string FinancialAdminName { get; set; }
        public bool? FinancialAgree { get; set; }
        public bool? FinancialReject { get; set; }
        public string FinancialState { get; set; }
        public string FinancialManagerNmae { get; set; }
        public bool? FinancialManagerAgree { get; set; }
        public bool? FinancialManagerReject { get; set; }
        public string FinancialManagerState { get; set; }
        public string FileName { get; set; }
        public byte[] FileFile { get; set; }
        public string FileExt { get; set; }
        public double? FileSize { get; set; }
        public DateTime? AddedDate { get; set; }
    }
    public class TB_Orders
    {
        public int Id { get; set; }
        public string OrderTitle { get; set; }
        public string Code { get; set; }
        public string SenderUsername { get; set; }
        public string SenderSectionName { get; set; }
        public string ReciverUsername { get; set; }
        public string Receiver { get; set; }
        public string Details { get; set; }
        public string WhyResend { get; set; }
        /// <summary>
        /// Role1 to Role3 are three free-text columns, and this class puts no constraint on their
        /// values.
        /// </summary>
        public string Role1 { get; set; }
        public string Role2 { get; set; }
        public string Role3 { get; set; }
        /// <summary>
        /// Up to three attachments, each in four columns with a shared suffix, so FileName2,
        /// FileFile2, FileExt2 and FileSize2 form the second one; this class allows slot 3 to be
        /// filled while slot 2 is empty.
        /// </summary>
        public string FileName1 { get; set; }
        public byte[] FileFile1 { get; set; }
        public string FileExt1 { get; set; }
        public double? FileSize1 { get; set; }
        public string FileName2 { get; set; }
        public byte[] FileFile2 { get; set; }
        public string FileExt2 { get; set; }
        public double? FileSize2 { get; set; }
        public string FileName3 { get; set; }
        public byte[] FileFile3 { get; set; }
        public string FileExt3 { get; set; }
        public double? FileSize3 { get; set; }
        public DateTime? AddDate { get; set; }
        public bool? DeletedBySender { get; set; }
        public bool? DeletedByIncoming { get; set; }
        /// <summary>
        /// State and ManagerState are separate status texts, with WhyResend and WhyLaterAndIgnore
        /// holding free text beside them; no values are restricted here.
        /// </summary>
        public string State { get; set; }
        public string WhyLaterAndIgnore { get; set; }
        public string AnswersAndDetails { get; set; }
        public string ManagerState { get; set; }
    }
    public class TB_Projects
    {
        /// <summary>
        /// Starts TB_Tasks as an empty HashSet, so tasks can be added to a new project before it is
        /// saved instead of hitting a null collection.
        /// </summary>
        public TB_Projects()
        {
            TB_Tasks = new System.Collections.Generic.HashSet<TB_Tasks>();
        }
        public int Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public string ProjectSender { get; set; }
        public string ProjectResponsible { get; set; }
        public string Description { get; set; }
        public string AnswersAndDetails { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// Duration is stored, not computed from StartDate and EndDate, so the three can disagree:
        /// a Duration of 5 with dates two days apart is accepted.
        /// </summary>
        public int? Duration { get; set; }
        public string State { get; set; }
        public string ReasonLate { get; set; }
        public DateTime? AddDate { get; set; }
        public string FileName { get; set; }
        public byte[] FileFile { get; set; }
        public string FileExt { get; set; }
        public double? FileSize { get; set; }
        /// <summary>
        /// Virtual, so Entity Framework can override it in a proxy for lazy loading; the other end
        /// of the link is TB_Tasks.TB_Projects.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<TB_Tasks> TB_Tasks { get; set; }
    }
    /// <summary>
    /// A lookup row of name, details and date; TB_Sections and TB_VacationReason have the same
    /// shape, and the other classes hold roles, sections and vacation reasons as text, not as Ids.
    /// </summary>
    public class TB_Roles
    {
        public int Id { get; set; }
        public string RoleName { get; set; }
        public string RoleDetails { get; set; }
        public DateTime? AddDate { get; set; }
    }
    public class TB_Sections
    {
        public int Id { get; set; }
        public string SectionName { get; set; }
        public string SectionDetails { get; set; }
        public DateTime? AddDate { get; set; }
    }
    /// <summary>
    /// Holds company-wide values: a message text, the name, the logo bytes, a set of link strings
    /// and a background image as bytes in BG; nothing here limits the table to one row.
    /// </summary>
    public class TB_Settings
    {
        public int Id { get; set; }
        public string MessageText { get; set; }
        public string CompanyName { get; set; }
        public byte[] CompanyLogo { get; set; }
        public string StoreLink { get; set; }
        public string WebsiteLink { get; set; }
        public string SnapchatLink { get; set; }
        public string InstagramLink { get; set; }
        public string TikTokLink { get; set; }
        public string LinkedInLink { get; set; }
        public string TwitterLink { get; set; }
        public string TelgramLink { get; set; }
        public string YoutubeLink { get; set; }
        public string WhatupLink { get; set; }
        public byte[] BG { get; set; }
    }
    /// <summary>
    /// A log entry with the acting user and section as text, a Procedure label, free Details, a
    /// TaskType and a nullable timestamp.
    /// </summary>
    public class TB_SystemRecrods
    {
        public int Id { get; set; }
        public string Username { get; set; }
        public string SectionName { get; set; }
        public string Procedure { get; set; }
        public string Details { get; set; }
        public string TaskType { get; set; }
        public DateTime? AddedDate { get; set; }
    }
    public class TB_Tasks
    {
        public int Id { get; set; }
        /// <summary>
        /// IdProject and IdUser sit beside the TB_Projects and TB_Users navigation properties, but
        /// this class does not declare them as the foreign keys of those navigations.
        /// </summary>
        public int? IdProject { get; set; }
        public int? IdUser { get; set; }
        public string TaskName { get; set; }
        public string Code { get; set; }
        public string TaskDescription { get; set; }
        /// <summary>
        /// TaskUser, TaskAdmin and TaskProject repeat the people and the project as text next to
        /// the id columns, so they can differ from the linked records.
        /// </summary>
        public string TaskUser { get; set; }
        public string TaskAdmin { get; set; }
        public string TaskProject { get; set; }
        public string AnswersAndDetails { get; set; }
        public DateTime? TaskStart { get; set; }
        public DateTime? TaskEnd { get; set; }
        public int? TaskDuration { get; set; }
        public string TaskState { get; set; }
        public string ReasonLate { get; set; }
        public string Read { get; set; }
        public string FileName { get; set; }
        public byte[] FileFile { get; set; }
        public string FileExt { get; set; }
        public double? FileSize { get; set; }
        public DateTime? AddDate { get; set; }
        /// <summary>
        /// Virtual navigations to the task's project and user; each is the reverse side of the
        /// TB_Tasks collection on that class.
        /// </summary>
        public virtual TB_Projects TB_Projects { get; set; }
        public virtual TB_Users TB_Users { get; set; }
    }
    /// <summary>
    /// Same shape as TB_SystemRecrods, with ActionType in place of Procedure and Section in place
    /// of SectionName.
    /// </summary>
    public class TB_UserActions
    {
        public int Id { get; set; }
        public string Username { get; set; }
        public string Section { get; set; }
        public string ActionType { get; set; }
        public string TaskType { get; set; }
        public string Details { get; set; }
        public DateTime? AddedDate { get; set; }
    }
    public class TB_Users
    {
        /// <summary>
        /// Starts TB_Tasks empty for the same reason as in TB_Projects, so adding to it on a new
        /// user needs no null check.
        /// </summary>
        public TB_Users()
        {
            TB_Tasks = new System.Collections.Generic.HashSet<TB_Tasks>();
        }
        public int Id { get; set; }
        public string Fullname { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// Role and Section are text; no relationship to TB_Roles or TB_Sections is declared, so
        /// any match is by comparing names in code.
        /// </summary>
        public string Role { get; set; }
        public string Section { get; set; }
        /// <summary>
        /// Image, Sign and the file bytes are all inline byte arrays, so loading a full user row
        /// brings all of them with it.
        /// </summary>
        public byte[] Image { get; set; }
        /// <summary>
        /// VacationBalance is int?, so a missing balance (null) and a balance of 0 are distinct
        /// values.
        /// </summary>
        public int? VacationBalance { get; set; }
        public DateTime? AddDate { get; set; }
        public string FileName { get; set; }
        public byte[] FileFile { get; set; }
        public string FileExt { get; set; }
        public double? FileSize { get; set; }
        public byte[] Sign { get; set; }
        public virtual System.Collections.Generic.ICollection<TB_Tasks> TB_Tasks { get; set; }
    }
    public class TB_VacationReason
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Details { get; set; }
        public DateTime? AddDate { get; set; }
    }
    public class TB_Vacations
    {
        public int Id { get; set; }
        /// <summary>
        /// Name and OtherEmployee are text rather than links to TB_Users, and VacationReason is
        /// text rather than a key into TB_VacationReason.
        /// </summary>
        public string Name { get; set; }
        public string OtherEmployee { get; set; }
        public string VacationReason { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// Duration here is a string, unlike the int? durations on projects and tasks, so it cannot
        /// be summed or compared as a number without parsing.
        /// </summary>
        public string Duration { get; set; }
        /// <summary>
        /// Approval is tracked twice, for the manager and for the section manager, each with an
        /// order text, a state text and a reason text; TellHR is a separate text field.
        /// </summary>
        public string OrderAgreeOrderManager { get; set; }
        public string OrderAgreeOrderSectionManager { get; set; }
        public string TellHR { get; set; }
        public string StateFromManager { get; set; }
        public string StateFromSectionManager { get; set; }
        public string ReasonManager { get; set; }
        public string ReasonSectionManager { get; set; }
        public DateTime? AddedDate { get; set; }
    }
}
