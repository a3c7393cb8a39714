/*
 * Declares the abstract session-based value lookup that concrete expressions such as Wildcard
 * override.
 */
namespace Org.H2.Expression
{
	public partial class Expression
	{
		public abstract Org.H2.Value.Value GetValue (Org.H2.Engine.Session session);
	}
}
