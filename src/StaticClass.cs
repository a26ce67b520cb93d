/*
 * A single static score, which keeps its value across scene reloads.
 */
namespace AssemblyCSharp
{
    public class StaticClass
    {
        public static float score;
    }
}
