/*
 * Declares integer constants only, with no logic, in two static classes. One holds camera
 * identifiers and two filter values. The other holds register addresses that all fit in one byte,
 * 0x00 to 0xCC.
 */
namespace CL_RegCon
{
    /// <summary>
    /// Camera identifiers, kept as plain ints rather than an enum, so any int compares against them
    /// directly.
    /// </summary>
    public static class CameraSelect
    {
        public const int CAM_CSCV90BC3 = 0x01;
        public const int CAM_CSCX30BC3 = 0x02;
        public const int CAM_CSCS20BC2 = 0x03;
        public const int CAM_CSCU15BC18 = 0x04;
        /// <summary>
        /// The first four identifiers use only the low four bits (0x01 to 0x04), while the last
        /// three step through the high four bits (0x10, 0x20, 0x30).
        /// </summary>
        public const int CAM_CSCV125BC3 = 0x10;
        public const int CAM_CSCV125CC3 = 0x20;
        public const int CAM_CSCLV90BC3 = 0x30;

        /// <summary>
        /// 0x0F has only the low four bits set, which covers every bit used by the first four
        /// camera values. 0xFF covers every bit used by any value in this class.
        /// </summary>
        public const int FILTER_CUBE_SERIESE = 0xFF;
        public const int FILTER_CUBE_OLD = 0x0F;
    }
    /// <summary>
    /// Register addresses are not contiguous, and the gap to the next constant varies. For example,
    /// the name registers at 0x00 and 0x10 sit 16 apart, and the serial number sits 32 after the
    /// camera name.
    /// </summary>
    public static class RegisterNumber
    {
        public const int REG_VENDOR_NAME = 0x00;
        public const int REG_CAMERA_NAME = 0x10;
        public const int REG_SERIAL_NUMBER = 0x30;
        public const int REG_FIRM_VERSION = 0x40;
        public const int REG_FPGA1_VERSION = 0x48;
        public const int REG_FPGA2_VERSION = 0x50;
        public const int REG_CPLD1_VERSION = 0x58;
        public const int REG_REGMAP_VERSION = 0x60;
        public const int REG_SELFCHECK_STATUS = 0x68;
        public const int REG_ERROR_STATUS = 0x69;
        public const int REG_EX_STATUS = 0x6A;
        /// <summary>
        /// The four membank addresses 0x6C to 0x6F are consecutive, one apart each.
        /// </summary>
        public const int REG_MEMBANK_INFO = (0x6C);
        public const int REG_MEMBANK_SAVE = (0x6D);
        public const int REG_MEMBANK_LOAD = (0x6E);
        public const int REG_MEMBANK_RESET = (0x6F);
        public const int REG_SETUP = (0x70);
        public const int REG_GAIN = (0x76);
        public const int REG_FRAMERATE = (0x80);
        public const int REG_H_RESOLUTION = (0x82);
        public const int REG_V_RESOLUTION = (0x84);
        public const int REG_IMAGE_OUTPUT = (0x86);
        public const int REG_BITDEPTH = (0x87);
        public const int REG_TESTPATTERN = (0x88);
        public const int REG_GAMMA = (0x8A);
        public const int REG_MASKING = (0x8C);
        public const int REG_OUTPUT_FORMAT = (0x8D);
        public const int REG_SCAN_MODE = (0x90);
        public const int REG_SHUTTER_MODE = (0x91);
        public const int REG_SHUTTER_RTS_MODE = (0x92);
        public const int REG_SHUTTER_POLARITY = (0x93);
        /// <summary>
        /// These two addresses are four apart, while most neighbouring addresses from 0x76 on are
        /// two or one apart.
        /// </summary>
        public const int REG_SHUTTER_SPEED_DENO = (0xA0);
        public const int REG_SHUTTER_SPEED_NUME = (0xA4);
        public const int REG_WB_RGAIN = (0xB2);
        public const int REG_WB_BGAIN = (0xB4);
        public const int REG_WB_OPWB = (0xB6);
        /// <summary>
        /// The WOI addresses occupy 0xC0 to 0xCC, mixing one-apart and two-apart steps.
        /// </summary>
        public const int REG_WOI_UPDATE = (0xC0);
        public const int REG_WOI_AREA_NUMBER = (0xC1);
        public const int REG_WOI_H_START = (0xC2);
        public const int REG_WOI_V_START = (0xC4);
        public const int REG_WOI_WIDTH = (0xC6);
        public const int REG_WOI_HEIGHT = (0xC8);
        public const int REG_WOI_BANK = (0xCB);
        public const int REG_WOI_AREA_ENABLE = (0xCC);
    }
}
