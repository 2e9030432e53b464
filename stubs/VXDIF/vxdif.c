/*
 * Stand-in for the touchpad driver's interface DLL (VXDIF.DLL), a device that is not on this
 * machine. With no touchpad here it writes nothing into the caps buffer and answers 0.
 */
#include <stdint.h>

uint64_t IOCTL_GetDevCaps(void *pDevCaps)
{
    (void)pDevCaps;
    return 0;
}
