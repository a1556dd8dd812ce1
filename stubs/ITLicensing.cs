// Stand-in for the ITLicensing type library: the project only names its namespace.
namespace ITLicensing
{
    public interface ILicensing
    {
    }
}
