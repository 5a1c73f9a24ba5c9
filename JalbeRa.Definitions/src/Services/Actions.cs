/*
 * Plain and Task-returning callback delegates, each taking no argument or one.
 */
using System.Threading.Tasks;

namespace JalbeRa.Definitions.Services
{
    public delegate void Handler();
    /// <summary>
    /// Because T is contravariant, a Handler&lt;object&gt; can be used where a
    /// Handler&lt;string&gt; is expected.
    /// </summary>
    public delegate void Handler<in T>(T arg);

    public delegate Task AsyncHandler();
    public delegate Task AsyncHandler<in T>(T arg);
}
