
/// <summary>
/// Scene 0: the start menu, with a button for each mode.
/// </summary>
public static class StartMenu
{
    public static void Build()
    {
        Scenes.built.Clear();
        GameStart start = Scenes.Ui("GameStart", null, typeof(GameStart)).GetComponent<GameStart>();
        start.image = Scenes.Image("Loading", start.gameObject, false);
        Scenes.Button("Challenge", start.gameObject, start.ChallengeMode);
        Scenes.Button("Explore", start.gameObject, start.ExploreMode);
    }
}
