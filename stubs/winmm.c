/* Stand-in for winmm.dll, the Windows sound mixer (a device): waveOutGetVolume and waveOutSetVolume.
   Built into libwinmm.so beside the program, where Mono finds it for DllImport("winmm.dll").
   It starts at full volume and keeps the level that was set in winmm.volume beside this library. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdio.h>
#include <string.h>

static void volume_file(char *path, size_t size)
{
	Dl_info info;
	dladdr((void *)volume_file, &info);
	snprintf(path, size, "%s", info.dli_fname);
	char *slash = strrchr(path, '/');
	char *name = slash ? slash + 1 : path;
	snprintf(name, size - (name - path), "winmm.volume");
}

long waveOutGetVolume(unsigned int deviceID, unsigned int *volume)
{
	char path[4096];
	volume_file(path, sizeof path);
	*volume = 0xFFFFFFFF;
	FILE *file = fopen(path, "r");
	if (file) {
		fscanf(file, "%u", volume);
		fclose(file);
	}
	return 0;
}

long waveOutSetVolume(unsigned int deviceID, unsigned int volume)
{
	char path[4096];
	volume_file(path, sizeof path);
	FILE *file = fopen(path, "w");
	if (!file)
		return 1;
	fprintf(file, "%u\n", volume);
	fclose(file);
	return 0;
}
