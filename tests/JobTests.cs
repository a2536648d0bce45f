using UnityEngine.SceneManagement;
using Xunit;

public class JobTests
{
    [Fact]
    public void MenuNavigation()
    {
        using Play play = new Play();
        play.Run("click Options");
        Assert.Equal("Options", SceneManager.GetActiveScene().name);
    }
}
