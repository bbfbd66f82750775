/*
 * Shows the night results panel. Start picks a background sprite from the chosen sexo and pet.
 * Each GonnaBeActive call then sets the sprite and buttons for the game state, refreshes the texts
 * from GameInfoManager, and shows or hides the panel.
 */
using UnityEngine;
using UnityEngine.UI;
public class NightScoreController : MonoBehaviour
{
    [SerializeField] private Image image;
    [SerializeField] private Button retry;
    [SerializeField] private Button exit;
    [SerializeField] private Button nextDay;
    public Text day;
    public Text logs;
    public Sprite[] scenes;
    /// <summary>
    /// Index into scenes: 0 to 3 for the sexo/pet pairs, or 0 if sexo is neither BOY nor GURL.
    /// </summary>
    private int backgroundIndex;

    private void OnValidate()
    {
        if (image == null)
        {
            image = GetComponent<Image>();
        }
    }

    private void Awake()
    {
        // Reusing OnValidate fills image from this GameObject at runtime, before Start uses it.
        OnValidate();
    }
    
    private void Start()
    {
        if (Singleton<GameInfoManager>.Instance.sexoSelected == GameInfoManager.Sexo.BOY)
        {
            if (Singleton<GameInfoManager>.Instance.petSelected == GameInfoManager.Pet.GATINEO)
            {
                backgroundIndex = 2;
            }
            else
            {
                backgroundIndex = 0;
            }
        }
        else if (Singleton<GameInfoManager>.Instance.sexoSelected == GameInfoManager.Sexo.GURL)
        {
            if (Singleton<GameInfoManager>.Instance.petSelected == GameInfoManager.Pet.GATINEO)
            {
                backgroundIndex = 3;
            }
            else
            {
                backgroundIndex = 1;
            }
        }

        // Needs scenes to hold at least four sprites. The END case below also reads indices 4 and
        // 5.
        image.sprite = scenes[backgroundIndex];
    }

    public void GonnaBeActive(bool active)
    {
        switch (Singleton<GameStateManager>.Instance.state)
        {
            case GameStateManager.GameState.END:
                if (Singleton<GameInfoManager>.Instance.petSelected == GameInfoManager.Pet.GATINEO)
                {
                    image.sprite = scenes[4];
                }
                else
                {
                    image.sprite = scenes[5];
                }
                UpdateScore();
                nextDay.gameObject.SetActive(false);
                retry.gameObject.SetActive(true);
                exit.gameObject.SetActive(true);
                break;

            case GameStateManager.GameState.SCORE:
                // Restores the Start background, undoing an earlier END sprite.
                image.sprite = scenes[backgroundIndex];
                UpdateScore();
                nextDay.gameObject.SetActive(true);
                exit.gameObject.SetActive(false);
                retry.gameObject.SetActive(false);
                break;
        }

        // In any other state, only visibility changes and the previous sprite and buttons stay.
        gameObject.SetActive(active);
    }

    public void UpdateScore()
    {
        day.text = $"{Singleton<GameInfoManager>.Instance.days}";
        logs.text = $"{Singleton<GameInfoManager>.Instance.estoqueCabana}";
    }
}
