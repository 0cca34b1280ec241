namespace TorviLin
{
    public class ContactsClass
    {
        public string SNo { get; set; }
        public string FullName { get; set; }
        public string Company { get; set; }
        public string Email { get; set; }
        public string JobTitle { get; set; }
        public string WebPageAddress { get; set; }
        public string BusinessAddress { get; set; }
        public string BusinessPhoneNo { get; set; }
        public string HomePhoneNo { get; set; }
        public string BusinessFaxNo { get; set; }
        public string MobilePhoneNo { get; set; }
        public string HomeAddress { get; set; }
    }

    public class CalendarClass
    {
        public string Serial { get; set; }
        public string SenderName { get; set; }
        public string Subject { get; set; }
    }

    public class TasksClass
    {
        public string Serial { get; set; }
        public string SenderName { get; set; }
        public string Subject { get; set; }
    }

    public class InBoxClass
    {
        public string Serial { get; set; }
        public string Subject { get; set; }
    }
}
