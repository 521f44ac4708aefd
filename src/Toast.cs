/*
 * Shows a message by writing it to the tagged text object and replaying the tagged panel's toast
 * animation at the given speed.
 */
using UnityEngine;
using UnityEngine.UI;

public static class Toast
{
    public static void Gonder(string ToastS, float speed)
    {
        GameObject.FindGameObjectWithTag("Ttext").GetComponent<Text>().text = ToastS;
        GameObject.FindGameObjectWithTag("Tpanel").GetComponent<Animator>().Play("ToastAnim");
        GameObject.FindGameObjectWithTag("Tpanel").GetComponent<Animator>().speed = speed;
    }
}
