// Stand-in for the hospital's data server: one in-memory store behind the services, seeded with a
// small data set at first use. Rows go in and out as copies, as they would over the wire.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Entities;

namespace Communication.Win.Services
{
    public class DataServer
    {
        private static DataServer current;

        public static DataServer Current
        {
            get { return current ?? (current = new DataServer()); }
        }

        /// <summary>
        /// Drops every change: the next use starts again from the seed data.
        /// </summary>
        public static void Reset()
        {
            current = null;
        }

        public readonly List<MedicineEntity> Medicines = new List<MedicineEntity>();
        public readonly List<SupplierEntity> Suppliers = new List<SupplierEntity>();
        public readonly List<EmployeeEntity> Employees = new List<EmployeeEntity>();
        public readonly List<PatientEntity> Patients = new List<PatientEntity>();
        public readonly List<PrescriptionEntity> Prescriptions = new List<PrescriptionEntity>();
        public readonly List<NhapKhoThuocEntity> Receipts = new List<NhapKhoThuocEntity>();
        public readonly List<ChiTietNhapKhoThuocEntity> ReceiptLines = new List<ChiTietNhapKhoThuocEntity>();
        public readonly List<XuatKhoThuocEntity> Issues = new List<XuatKhoThuocEntity>();
        public readonly List<ChiTietXuatKhoThuocEntity> IssueLines = new List<ChiTietXuatKhoThuocEntity>();
        public readonly List<MaterialsEntity> Materials = new List<MaterialsEntity>();
        public readonly List<Examination_ActEntity> ExaminationActs = new List<Examination_ActEntity>();
        public readonly List<Act_MaterialsEntity> ActMaterials = new List<Act_MaterialsEntity>();

        private DataServer()
        {
            AddMedicine(1, "T001", "Paracetamol 500mg", 500, "Viên", 1000, 1500, "Việt Nam", 3, 3);
            AddMedicine(2, "T002", "Amoxicillin 250mg", 300, "Viên", 2500, 3000, "Ấn Độ", 24, 2);
            AddMedicine(3, "T003", "Vitamin C 100mg", 1000, "Viên", 500, 800, "Việt Nam", 18, 2);
            AddMedicine(4, "T004", "Siro ho thảo dược", 40, "Chai", 12000, 15000, "Pháp", 2, 3);

            Suppliers.Add(new SupplierEntity { Id = 1, Supplier_Name = "Công ty Dược An Khang", Supplier_Address = "12 Lê Lợi, Hà Nội", Supplier_Tel = "024 3825 0001" });
            Suppliers.Add(new SupplierEntity { Id = 2, Supplier_Name = "Công ty Dược Bình Minh", Supplier_Address = "45 Trần Phú, Đà Nẵng", Supplier_Tel = "0236 382 0002" });
            Suppliers.Add(new SupplierEntity { Id = 3, Supplier_Name = "Nhà thuốc Phúc Lộc", Supplier_Address = "7 Nguyễn Huệ, TP. Hồ Chí Minh", Supplier_Tel = "028 3822 0003" });

            Employees.Add(new EmployeeEntity { Id = 1, FullName = "Trần Văn Bình", GroupState = 2 });
            Employees.Add(new EmployeeEntity { Id = 2, FullName = "Lê Thị An", GroupState = 2 });
            Employees.Add(new EmployeeEntity { Id = 3, FullName = "Phạm Minh Châu", GroupState = 2 });
            Employees.Add(new EmployeeEntity { Id = 4, FullName = "Nguyễn Thị Dung", GroupState = 1 });

            Patients.Add(new PatientEntity { Id = 1, FullName = "Nguyễn Văn Hùng", Address = "3 Hàng Bài, Hà Nội", Phone = "024 3933 1111", MobiPhone = "" });
            Patients.Add(new PatientEntity { Id = 2, FullName = "Đỗ Thị Lan", Address = "18 Bạch Đằng, Hải Phòng", Phone = "", MobiPhone = "0912 000 222" });
            Patients.Add(new PatientEntity { Id = 3, FullName = "Hoàng Văn Minh", Address = "9 Lý Thường Kiệt, Huế", Phone = "0234 382 3333", MobiPhone = "0983 000 333" });

            Prescriptions.Add(new PrescriptionEntity
            {
                Id = 1, PatientID = 1, EmployeeID = 1, Description = "Viêm họng cấp", DateOfIssuee = new DateTime(2026, 12, 10),
                FKtbPrescriptionDetailtbPrescription = new List<Prescription_DetailEntity>
                {
                    new Prescription_DetailEntity { MedicineID = 1, Quantity = 10, Direction = "Uống 2 viên mỗi ngày" },
                    new Prescription_DetailEntity { MedicineID = 2, Quantity = 6, Direction = "Sáng 1 viên, tối 1 viên" },
                },
            });
            Prescriptions.Add(new PrescriptionEntity
            {
                Id = 2, PatientID = 2, EmployeeID = 3, Description = "Ho kéo dài", DateOfIssuee = new DateTime(2026, 12, 11),
                FKtbPrescriptionDetailtbPrescription = new List<Prescription_DetailEntity>
                {
                    new Prescription_DetailEntity { MedicineID = 3, Quantity = 20, Direction = "Uống 1 viên sau ăn" },
                    new Prescription_DetailEntity { MedicineID = 4, Quantity = 1, Direction = "Ngày 3 lần, mỗi lần 5ml" },
                },
            });

            Receipts.Add(new NhapKhoThuocEntity
            {
                Id = 1, Ma_Nha_Cung_Cap = 2, Ghi_Chu = "Nhập bổ sung tháng 12", Bac_Si_Ke_Don = 2, Ngay_Nhap = new DateTime(2026, 12, 8),
                Tong_Tien = 200000, Tong_Thanh_Toan = 150000, Tong_Con_No = 50000, Tong_Giam_Gia = 0, IsDaNhapKho = 0,
            });
            ReceiptLines.Add(new ChiTietNhapKhoThuocEntity { Ma_Nhap_Kho = 1, Ma_Thuoc = 1, So_Luong_Nhap = 100, Don_Gia = 1000, Huong_Dan_Su_Dung = "Bảo quản nơi khô ráo" });
            ReceiptLines.Add(new ChiTietNhapKhoThuocEntity { Ma_Nhap_Kho = 1, Ma_Thuoc = 3, So_Luong_Nhap = 200, Don_Gia = 500, Huong_Dan_Su_Dung = "" });

            Materials.Add(new MaterialsEntity { Id = 1, MaterialsName = "Bông y tế" });
            Materials.Add(new MaterialsEntity { Id = 2, MaterialsName = "Gạc vô trùng" });
            Materials.Add(new MaterialsEntity { Id = 3, MaterialsName = "Kim tiêm 5ml" });
            Materials.Add(new MaterialsEntity { Id = 4, MaterialsName = "Găng tay" });
            ExaminationActs.Add(new Examination_ActEntity { Id = 1, StartTime = new DateTime(2026, 12, 1, 8, 30, 0) });
            ExaminationActs.Add(new Examination_ActEntity { Id = 2, StartTime = new DateTime(2026, 12, 5, 14, 0, 0) });
            ExaminationActs.Add(new Examination_ActEntity { Id = 3 });
            ActMaterials.Add(new Act_MaterialsEntity { MaterialsID = 1, Examination_ActID = 1, Quantity = 10 });
            ActMaterials.Add(new Act_MaterialsEntity { MaterialsID = 2, Examination_ActID = 1, Quantity = 9 });
            ActMaterials.Add(new Act_MaterialsEntity { MaterialsID = 3, Examination_ActID = 2, Quantity = 0 });
            ActMaterials.Add(new Act_MaterialsEntity { MaterialsID = 4, Examination_ActID = 3, Quantity = 2 });
            ActMaterials.Add(new Act_MaterialsEntity { MaterialsID = 1, Examination_ActID = 2, Quantity = 1 });
        }

        private void AddMedicine(int id, string code, string name, int stock, string unit, decimal storePrice, decimal sellPrice, string country, int serviceLife, int unitLife)
        {
            Medicines.Add(new MedicineEntity
            {
                Id = id, MedicineCode = code, MedicineName = name, So_Luong_Ton = stock, UnitType = unit, StorePrice = storePrice,
                SellPrice = sellPrice, Country = country, ServiceLife = serviceLife, UnitLife = unitLife,
            });
        }

        /// <summary>
        /// A deep copy, so that nothing a caller changes reaches the store until it saves.
        /// </summary>
        public static T Copy<T>(T value)
        {
            if (value == null) return value;
            using (MemoryStream stream = new MemoryStream())
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Serialize(stream, value);
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }
    }
}
