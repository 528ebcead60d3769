/*
 * Extends Register with string fields for CAN object properties; the constructor only calls the
 * base one, so string fields start null and PDOMapping false.
 */
using WelroBex;

namespace WelroBex
{
    public class RegisterCAN : Register
    {
        public RegisterCAN(): base() { }

        public string AccessType;
        public string DataType;
        public string DefaultValue;
        public string HighLimit;
        public string LowLimit;
        public string ObjectId;
        public string ObjectType;
        public string ParameterName;
        public bool PDOMapping;
        public string SubNumber;
    }
}
