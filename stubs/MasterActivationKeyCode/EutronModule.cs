// Stand-in for the hardware-key licence module (MasterActivationKeyCode): there is no key here,
// so the activation check always refuses. No key, setting or switch makes it pass.
namespace MasterActivationKeyCode
{
    public enum ProductType
    {
        MasterSizebytes
    }

    public static class EutronModule
    {
        public static bool CheckActivation(int nCustomer, int nVersion, ProductType eProduct, string csUserKey, string csMachineKey)
        {
            return false;
        }
    }
}
