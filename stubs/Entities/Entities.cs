// Stand-in for the host's entity library: the rows the forms read and the data server stores,
// with the members the forms use and the keys the store links rows by.
using System;
using System.Collections.Generic;

namespace Entities
{
    [Serializable]
    public class MedicineEntity
    {
        public int Id { get; set; }
        public string MedicineCode { get; set; }
        public string MedicineName { get; set; }
        public int So_Luong_Ton { get; set; }
        public string UnitType { get; set; }
        public decimal StorePrice { get; set; }
        public decimal SellPrice { get; set; }
        public string Country { get; set; }
        public int ServiceLife { get; set; }
        /// <summary>1 day, 2 month, 3 year.</summary>
        public int UnitLife { get; set; }
    }

    [Serializable]
    public class SupplierEntity
    {
        public int Id { get; set; }
        public string Supplier_Name { get; set; }
        public string Supplier_Address { get; set; }
        public string Supplier_Tel { get; set; }
    }

    [Serializable]
    public class EmployeeEntity
    {
        public int Id { get; set; }
        public string FullName { get; set; }
        public int GroupState { get; set; }
        public EmployeeEntity Entity
        {
            get { return this; }
        }
    }

    [Serializable]
    public class PatientEntity
    {
        public int Id { get; set; }
        public string FullName { get; set; }
        public string Address { get; set; }
        public string Phone { get; set; }
        public string MobiPhone { get; set; }
    }

    [Serializable]
    public class PrescriptionEntity
    {
        public int Id { get; set; }
        public int PatientID { get; set; }
        public int EmployeeID { get; set; }
        public string Description { get; set; }
        public DateTime DateOfIssuee { get; set; }
        public IList<Prescription_DetailEntity> FKtbPrescriptionDetailtbPrescription { get; set; }
    }

    [Serializable]
    public class Prescription_DetailEntity
    {
        public int MedicineID { get; set; }
        public MedicineEntity Medicine { get; set; }
        public int Quantity { get; set; }
        public string Direction { get; set; }
    }

    [Serializable]
    public class NhapKhoThuocEntity
    {
        public int Id { get; set; }
        public int Ma_Nha_Cung_Cap { get; set; }
        public string Ghi_Chu { get; set; }
        public int Bac_Si_Ke_Don { get; set; }
        public DateTime Ngay_Nhap { get; set; }
        public decimal Tong_Con_No { get; set; }
        public decimal Tong_Giam_Gia { get; set; }
        public decimal Tong_Thanh_Toan { get; set; }
        public decimal Tong_Tien { get; set; }
        public int IsDaNhapKho { get; set; }
    }

    [Serializable]
    public class ChiTietNhapKhoThuocEntity
    {
        public int Ma_Nhap_Kho { get; set; }
        public int Ma_Thuoc { get; set; }
        public MedicineEntity Medicine { get; set; }
        public int So_Luong_Nhap { get; set; }
        public decimal Don_Gia { get; set; }
        public string Huong_Dan_Su_Dung { get; set; }
    }

    [Serializable]
    public class XuatKhoThuocEntity
    {
        public int Id { get; set; }
        public int Ma_Benh_Nhan { get; set; }
        public int Ma_Don_Thuoc { get; set; }
        public string Mo_Ta_Don_Thuoc { get; set; }
        public int Bac_Si_Ke_Don { get; set; }
        public DateTime Ngay_Xuat { get; set; }
        public decimal Tong_Con_No { get; set; }
        public decimal Tong_Giam_Gia { get; set; }
        public decimal Tong_Thanh_Toan { get; set; }
        public decimal Tong_Tien { get; set; }
    }

    [Serializable]
    public class ChiTietXuatKhoThuocEntity
    {
        public int Ma_Xuat_Kho { get; set; }
        public int Ma_Thuoc { get; set; }
        public int So_Luong_Xuat { get; set; }
        public decimal Don_Gia { get; set; }
        public string Huong_Dan_Su_Dung { get; set; }
    }

    [Serializable]
    public class MaterialsEntity
    {
        public int Id { get; set; }
        public string MaterialsName { get; set; }
    }

    [Serializable]
    public class Examination_ActEntity
    {
        public int Id { get; set; }
        public DateTime StartTime { get; set; }
    }

    [Serializable]
    public class Act_MaterialsEntity
    {
        public int MaterialsID { get; set; }
        public int Examination_ActID { get; set; }
        public int Quantity { get; set; }
        public MaterialsEntity Material { get; set; }
        public Examination_ActEntity Examination_Act { get; set; }
    }
}

namespace Entities.Commons
{
    public class DateEntity
    {
        public string Name { get; set; }
        public int Value { get; set; }
    }
}
