/*
 * Records one payment: its date, type, note, method, bill text and total. Optional ids link it to
 * a student, class, admin and charging entry, and it carries student and admin names and a CheckId
 * flag.
 */
using System;

namespace Models
{
    [Serializable]
    public class PaymentList
    {
      public int PaymentListId { get; set; }
      public int? StudentId { get; set; }
      public int? ClassId { get; set; }
      public int? AdminId { get; set; }
      public DateTime PfDate { get; set; }
      public string PfType { get; set; }
      public string PfDemo { get; set; }
      public string PfWay { get; set; }
      public string pfBill { get; set; }
      /// <summary>
      /// Total is decimal, so fractional amounts are kept exactly.
      /// </summary>
      public decimal Total { get; set; }
      public int? ChargingId { get; set; }//charging      ID

        public string StudentName { get; set; } //学生姓名
        public string AdminName { get; set; } //管理员姓名
        public bool CheckId { get; set; }
    }
}
