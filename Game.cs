/*
 * Builds a small scene with a player, an opponent and two cameras, sends Start once, then treats
 * each line from standard input as one frame. Each frame it refills the Input stub from the line,
 * sends Update and then LateUpdate to all four objects, and prints the positions and the active
 * camera.
 */
using UnityEngine;

// Does the engine's part for the scripts in src/: one frame a line of input.
static class Game
{
    static void Main()
    {
        var cam1 = new GameObject();
        var cam2 = new GameObject();
        // Starting inactive makes the output report camera 1 until something sets cam2 active.
        cam2.SetActive(false);
        var player = new GameObject();
        player.AddComponent<PlayerController>().inputId = "1";
        var camSwitch = player.AddComponent<CamSwitch>();
        camSwitch.cam1 = cam1;
        camSwitch.cam2 = cam2;
        var opponent = new GameObject();
        opponent.transform.position = new Vector3(0, 0, 10);
        opponent.AddComponent<OppCarSpeed>();
        cam1.AddComponent<FollowPlayer>().player = player;
        GameObject[] objects = [player, opponent, cam1, cam2];
        void Send(string methodName)
        {
            foreach (var gameObject in objects)
            {
                gameObject.SendMessage(methodName);
            }
        }

        Send("Start");
        // Each frame advances a fixed 0.1 seconds.
        Time.deltaTime = 0.1f;
        while (Console.ReadLine() is { } line)
        {
            // Clearing first means an axis or key lasts only for the line that names it.
            Input.axes.Clear();
            Input.keysReleased.Clear();
            // "Name=value" sets an axis; any other word is a key released.
            foreach (var word in line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
            {
                var pair = word.Split('=');
                // "Vertical=0.5" sets Vertical to 0.5, while "a=b" fails to parse and is treated
                // as a key named "a=b".
                if (pair.Length == 2 && float.TryParse(pair[1], out var value))
                {
                    Input.axes[pair[0]] = value;
                }
                else
                {
                    Input.keysReleased.Add(word);
                }
            }
            Send("Update");
            // Runs after all Update calls, so it sees positions already moved this frame.
            Send("LateUpdate");
            Console.WriteLine($"player {player.transform.position:F2} opponent {opponent.transform.position:F2} camera {(cam2.activeSelf ? 2 : 1)} {cam1.transform.position:F2}");
        }
    }
}
