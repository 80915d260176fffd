using Xunit;
public class Probe { [Fact] public void Runs() { Assert.Equal(System.IO.Path.Combine("a","b"), new System.IO.DirectoryInfo("a/b").ToString()); } }
