namespace DalviZa
{
    public static class GPSettings
    {
        // GpSpeed in the registry is the pointer-speed slider's value times this
        public const int MotionSpeed_Base = 10;

        // Bits of EnableWheel
        public const int ENABLE_1FSCROLL = 1;
        public const int ENABLE_1FSCROLL_INERTIAL = 2;

        // Bit of Enable2Flick
        public const int ENABLE_2FSCROLL_INERTIAL = 1;

        // Bits of InvertScrollFlag
        public const int ENABLE_1FSCROLL_INVERT = 1;
        public const int ENABLE_2FSCROLL_INVERT = 2;
    }
}
