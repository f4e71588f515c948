/*
 * Stand-in for the three console functions of Windows' kernel32 that FileSystemGen's Program.cs
 * imports (AttachConsole, AllocConsole, FreeConsole), for running it under Mono on Linux. It is
 * not the Windows library: FileSystemGen.exe.config maps "kernel32" here through a <dllmap>.
 * A Linux process already writes to the terminal that started it, so attaching or allocating
 * succeeds when standard output is open, and freeing has nothing to release.
 */
#include <fcntl.h>

static int stdout_open(void)
{
    return fcntl(1, F_GETFD) != -1;
}

int AttachConsole(unsigned int process_id)
{
    (void)process_id;
    return stdout_open();
}

int AllocConsole(void)
{
    return stdout_open();
}

int FreeConsole(void)
{
    return 1;
}
