/*
 * Registers the assembly with a native coverage library through P/Invoke, passing a fixed token
 * table and an assembly id string. Register calls the import only while the static flag is false.
 */
namespace Microsoft.VisualStudio.Coverage
{
    internal class AssemblyRegistration
    {
        /// <summary>
        /// The flag is a plain static field with no locking around its check and set.
        /// </summary>
        public static bool m_Registered;

        internal static readonly ulong[] m_vscov = new ulong[]
        {
            3938985054756277222uL,
            3909097319283344424uL,
            3634020824395737406uL,
            3327828452835577636uL,
            3037575569530759791uL,
            3472903414907672340uL,
            3291807733794049586uL,
            4703686046790494228uL,
            4493431374149761079uL,
            3254072331734949002uL,
            3179231478903670898uL,
            4184712917900238641uL,
            3308213016417670449uL,
            4203333323139769731uL,
            4635822547478801993uL,
            3543165914658828876uL,
            3542384950490002021uL,
            3672795828904130892uL,
            4745374558072082004uL,
            3036206599606269475uL,
            4055249652950490741uL,
            3405880371099167896uL,
            3036347334555606836uL,
            4133902804979275105uL,
            3836256551322598978uL,
            4347626626183310484uL,
            3547894813168249231uL,
            3761717501507751221uL,
            4348503505698167083uL,
            4340745312455681371uL,
            3326552828644108068uL
        };

        /// <summary>
        /// The token array is marshalled in only, and the id string goes as a UTF-16 pointer;
        /// SuppressUnmanagedCodeSecurity skips the runtime security stack walk for this call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSCover100", EntryPoint = "VSCoverRegisterAssembly", CharSet = System.Runtime.InteropServices.CharSet.Auto), System.Security.SuppressUnmanagedCodeSecurity]
        public static extern uint VSCoverRegisterAssembly([System.Runtime.InteropServices.In] ulong[] symToken, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string assemblyIdGuid);

        public static void Register()
        {
            if (!m_Registered)
            {
                // The bitwise complement makes the flag true unless the call returns
                // uint.MaxValue; a return of 0 gives ~0 = 0xFFFFFFFF, which is nonzero, so the
                // flag is set, while a return of uint.MaxValue leaves it false and a later call
                // tries again.
                m_Registered = ~VSCoverRegisterAssembly(m_vscov, "34363aef-4973-4601-a6b5-e243605c27d8") != 0u;
            }
        }
    }
}
