/* Stand-in for winmm.dll's wave-out mixer volume, a Windows device that is not here.
   It keeps the volume that waveOutSetVolume was given, for any device handle, and
   waveOutGetVolume returns it; before any set it answers full volume. */
static unsigned int volume = 0xFFFFFFFFu;

int waveOutGetVolume(void *hwo, unsigned int *dwVolume)
{
    *dwVolume = volume;
    return 0;
}

int waveOutSetVolume(void *hwo, unsigned int dwVolume)
{
    volume = dwVolume;
    return 0;
}
