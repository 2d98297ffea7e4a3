/* Stand-in for VSCover100, Visual Studio's native code-coverage runtime, which this machine
   lacks. It only lets the program's coverage registration run: it accepts every assembly. */
#include <stdint.h>

uint32_t VSCoverRegisterAssembly(const uint64_t *symToken, const uint16_t *assemblyIdGuid)
{
    (void)symToken;
    (void)assemblyIdGuid;
    return 0; /* registered */
}
