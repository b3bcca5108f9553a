// Stand-in for the host's service implementations over the data server: master data, transactions,
// permissions and the factory that creates them. Every result is a copy of the stored rows.
using System;
using System.Collections.Generic;
using System.Linq;
using Communication.Win.Services;
using Entities;
using ISevicesLib;
using ISevicesLib.Factories;

namespace Communication.Win.Services
{
    public class ServiceFactory : AbstractServiceFactory
    {
        public override IBusinessServices CreateBusinessServices()
        {
            return new Commons.Logic.BusinessServices.Transactions.BusinessServices();
        }

        public override IParamServices CreateParamServices()
        {
            return new Commons.Logic.BusinessServices.Masters.ParamServices();
        }

        public override IPermissionServices CreatePermissionServices()
        {
            return new Commons.Authentication.PermissionServices();
        }
    }
}

namespace Communication.Commons.Authentication
{
    public class PermissionServices : IPermissionServices
    {
    }
}

namespace Communication.Commons.Logic.BusinessServices.Masters
{
    public class ParamServices : IParamServices
    {
        private readonly DataServer data = DataServer.Current;

        public IList<MedicineEntity> SelectAllMedicine()
        {
            return DataServer.Copy(data.Medicines);
        }

        public IList<MedicineEntity> SelectMedicineRecordByName(string name)
        {
            return DataServer.Copy(data.Medicines.Where(m => m.MedicineName.IndexOf(name, StringComparison.CurrentCultureIgnoreCase) >= 0).ToList());
        }

        /// <summary>
        /// A supplier has no related rows, so the flag changes nothing here.
        /// </summary>
        public SupplierEntity SelectSupplierById(int id, bool withRelations)
        {
            return DataServer.Copy(data.Suppliers.FirstOrDefault(s => s.Id == id));
        }

        public IList<SupplierEntity> SelectAllSupplier()
        {
            return DataServer.Copy(data.Suppliers);
        }
    }
}

namespace Communication.Commons.Logic.BusinessServices.Transactions
{
    public class BusinessServices : IBusinessServices
    {
        private readonly DataServer data = DataServer.Current;

        public IList<Act_MaterialsEntity> SelectAllAct_Materials(bool withRelations)
        {
            List<Act_MaterialsEntity> uses = DataServer.Copy(data.ActMaterials);
            if (withRelations)
            {
                foreach (Act_MaterialsEntity use in uses)
                {
                    use.Material = DataServer.Copy(data.Materials.First(m => m.Id == use.MaterialsID));
                    use.Examination_Act = DataServer.Copy(data.ExaminationActs.First(a => a.Id == use.Examination_ActID));
                }
            }
            return uses;
        }

        public IList<NhapKhoThuocEntity> SelectAllNhapKhoThuocByTrangThai(int trangThai)
        {
            return DataServer.Copy(data.Receipts.Where(r => r.IsDaNhapKho == trangThai).ToList());
        }

        public IList<ChiTietNhapKhoThuocEntity> SelectAllChiTietNhapKhoByIdNhapKho(int idNhapKho)
        {
            List<ChiTietNhapKhoThuocEntity> lines = DataServer.Copy(data.ReceiptLines.Where(l => l.Ma_Nhap_Kho == idNhapKho).ToList());
            foreach (ChiTietNhapKhoThuocEntity line in lines)
                line.Medicine = DataServer.Copy(data.Medicines.First(m => m.Id == line.Ma_Thuoc));
            return lines;
        }

        public void ThemNhapKhoDuLieu(NhapKhoThuocEntity nhapKho, IList<ChiTietNhapKhoThuocEntity> chiTiet)
        {
            NhapKhoThuocEntity receipt = DataServer.Copy(nhapKho);
            receipt.Id = data.Receipts.Select(r => r.Id).DefaultIfEmpty().Max() + 1;
            data.Receipts.Add(receipt);
            foreach (ChiTietNhapKhoThuocEntity line in DataServer.Copy(chiTiet.ToList()))
            {
                line.Ma_Nhap_Kho = receipt.Id;
                data.ReceiptLines.Add(line);
            }
        }

        /// <summary>
        /// 0 lists the prescriptions not yet issued, 1 those issued.
        /// </summary>
        public IList<PrescriptionEntity> SelectAllPrescriptionDaHoacChuaXuat(int daXuat)
        {
            return WithLines(data.Prescriptions.Where(p => (IsIssued(p) ? 1 : 0) == daXuat));
        }

        public IList<PrescriptionEntity> SelectAllPrescriptionbySearch(string text)
        {
            return WithLines(data.Prescriptions.Where(p => Defines.FunctionCommon.IntIdToString(p.Id).Contains(text)));
        }

        /// <summary>
        /// Stores the issue and its lines, takes the issued quantities out of stock and so marks
        /// the prescription issued.
        /// </summary>
        public void ThemXuatKhoDuLieu(XuatKhoThuocEntity xuatKho, IList<ChiTietXuatKhoThuocEntity> chiTiet)
        {
            XuatKhoThuocEntity issue = DataServer.Copy(xuatKho);
            issue.Id = data.Issues.Select(i => i.Id).DefaultIfEmpty().Max() + 1;
            data.Issues.Add(issue);
            foreach (ChiTietXuatKhoThuocEntity line in DataServer.Copy(chiTiet.ToList()))
            {
                line.Ma_Xuat_Kho = issue.Id;
                data.IssueLines.Add(line);
                data.Medicines.First(m => m.Id == line.Ma_Thuoc).So_Luong_Ton -= line.So_Luong_Xuat;
            }
        }

        public IList<EmployeeEntity> SelectEmployeeByGroupState(int groupState)
        {
            return DataServer.Copy(data.Employees.Where(e => e.GroupState == groupState).ToList());
        }

        public EmployeeEntity SelectEmployeeById(int id)
        {
            return DataServer.Copy(data.Employees.FirstOrDefault(e => e.Id == id));
        }

        public PatientEntity SelectPatientByIdWithNoPicture(int id)
        {
            return DataServer.Copy(data.Patients.FirstOrDefault(p => p.Id == id));
        }

        private bool IsIssued(PrescriptionEntity prescription)
        {
            return data.Issues.Any(i => i.Ma_Don_Thuoc == prescription.Id);
        }

        private IList<PrescriptionEntity> WithLines(IEnumerable<PrescriptionEntity> prescriptions)
        {
            List<PrescriptionEntity> result = DataServer.Copy(prescriptions.ToList());
            foreach (Prescription_DetailEntity line in result.SelectMany(p => p.FKtbPrescriptionDetailtbPrescription))
                line.Medicine = DataServer.Copy(data.Medicines.First(m => m.Id == line.MedicineID));
            return result;
        }
    }
}
