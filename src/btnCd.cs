using UnityEngine;
using UnityEngine.UI;

public class btnCd : MonoBehaviour
{
    //Variable timer
    public float timer;
    public float duration;
    public float startTimer;
    public int water;
    public int energy;
    //Buton Selectable
    Button button;

    public float CD_multiplier = 1f;

    void Start()
    {
        //Referencie el componente del contenedor boton
        button = transform.parent.GetComponent<Button>();
    }


    void LateUpdate()
    {
        //Si se cumple la condicon, endable el componente imagen y desactive el boton
        if (timer > Time.time)
        {
            GetComponent<Image>().enabled = true;
            button.interactable = false;
        }
        //Caso contrario habilite el boton
        else
        {
            // The image is never disabled here; it stays visible with a non-positive fill once the
            // cooldown ends.
            button.interactable = true;
        }
        //Actualice en cada frame el valor de la propiedad fillAmount de la imagen
        GetComponent<Image>().fillAmount = (timer - Time.time) / duration;
    }


    //Funcion SetTimer
    public void SetTimer(float xTime)
    {
        // CD_multiplier scales every cooldown; 5 seconds at 0.5 gives 2.5.
        duration = xTime * CD_multiplier;
        startTimer = Time.time;
        timer = Time.time + duration;
    }

}
