/*
 * Carries a register's name and one value with an optional bit index. The explicit cast always
 * takes the online value, while FromRegister takes the offline value unless useOnline is true.
 */
namespace WelroBex
{
    public class RegisterValuesOnly
    {
        public string Name { get; set; }
        public decimal Value { get; set; }

        public int? BitIndex { get; set; }

        public static explicit operator RegisterValuesOnly( Register register)
        {
            RegisterValuesOnly regToReturn = new RegisterValuesOnly();
            regToReturn.Name = register.Name;
            regToReturn.Value = register.Online.Value;
            regToReturn.BitIndex = null;
            return regToReturn;
        }

        public static RegisterValuesOnly FromRegister(Register reg, bool useOnline = false, int? bitIndex = null)
        {
            return new RegisterValuesOnly
            {
                Name = reg.Name,
                Value = useOnline ? reg.Online.Value : reg.Offline.Value,
                BitIndex = bitIndex
            };
        }
    }
}
