namespace H2Database.Lib
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute ("Xamarin.Android.Build.Tasks", "1.0.0.0"), global::System.Runtime.CompilerServices.CompilerGenerated]
	public partial class Resource
	{
	}
}
