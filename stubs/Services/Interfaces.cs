// Stand-in for the host's service library (ISevicesLib): the services the forms call, and the
// factory that hands them out.
using System.Collections.Generic;
using Entities;

namespace ISevicesLib
{
    public interface IBusinessServices
    {
        IList<Act_MaterialsEntity> SelectAllAct_Materials(bool withRelations);
        IList<NhapKhoThuocEntity> SelectAllNhapKhoThuocByTrangThai(int trangThai);
        IList<ChiTietNhapKhoThuocEntity> SelectAllChiTietNhapKhoByIdNhapKho(int idNhapKho);
        void ThemNhapKhoDuLieu(NhapKhoThuocEntity nhapKho, IList<ChiTietNhapKhoThuocEntity> chiTiet);
        IList<PrescriptionEntity> SelectAllPrescriptionDaHoacChuaXuat(int daXuat);
        IList<PrescriptionEntity> SelectAllPrescriptionbySearch(string text);
        void ThemXuatKhoDuLieu(XuatKhoThuocEntity xuatKho, IList<ChiTietXuatKhoThuocEntity> chiTiet);
        IList<EmployeeEntity> SelectEmployeeByGroupState(int groupState);
        EmployeeEntity SelectEmployeeById(int id);
        PatientEntity SelectPatientByIdWithNoPicture(int id);
    }

    public interface IParamServices
    {
        IList<MedicineEntity> SelectAllMedicine();
        IList<MedicineEntity> SelectMedicineRecordByName(string name);
        SupplierEntity SelectSupplierById(int id, bool withRelations);
        IList<SupplierEntity> SelectAllSupplier();
    }

    public interface IPermissionServices
    {
    }
}

namespace ISevicesLib.Factories
{
    public abstract class AbstractServiceFactory
    {
        public static AbstractServiceFactory getServiceFactory()
        {
            return new Communication.Win.Services.ServiceFactory();
        }

        public abstract IBusinessServices CreateBusinessServices();
        public abstract IParamServices CreateParamServices();
        public abstract IPermissionServices CreatePermissionServices();
    }
}
