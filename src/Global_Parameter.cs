/*
 * Process-wide settings in public static fields; strings start null, the flag false.
 */
namespace ModbusManager
{
    static class Global_Parameter
    {
        public static string SystemCom1, baudRate1, parity1, databit1, stopbits1, StationNo1, databit, SystemCommModel;
    }

    static class Global_ParameterDLL
    {
        public static bool SystemTcpIpFlag;
    }
}
