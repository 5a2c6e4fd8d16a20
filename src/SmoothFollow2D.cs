/*
 * Makes this object track one of six vehicles in the plane. Start reads the saved vehicle choice
 * once, makes that vehicle the target and switches the other five off. Update then moves this
 * object to the target's x and y each frame, keeping its own z.
 */
using UnityEngine;
using System;

[Serializable]
public class SmoothFollow2D : MonoBehaviour
{
    /// <summary>
    /// These six objects are the selectable vehicles, numbered 1 to 6 in the order Start tests
    /// them.
    /// </summary>
    public GameObject car1;
    public GameObject car2;
    public GameObject bike;
    public GameObject Jeap;
    public GameObject car5;
    public GameObject Anim_jeap;
    public GameObject emptyGameObject;
    // The target we are following
    public Transform target;
    public float smoothTime = 0.3F;
    // the transform of our object
    private Transform thisTransform;
    private Vector2 velocity;

    // the init function of this object
    public virtual void  Start ()
    {
        // Keeps the device screen from dimming or locking while this object exists.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        // PlayerPrefs.GetInt returns 0 for a missing key. With no saved choice, or any value
        // outside 1 to 6, no branch runs, target keeps whatever it already held, and all six
        // vehicles stay active.
        if(PlayerPrefs.GetInt("selected")==1)
        {
            target = car1.transform;
            car2.SetActive(false);
            Jeap.SetActive(false);
            bike.SetActive(false);
            car5.SetActive(false);
            Anim_jeap.SetActive(false);
        }
        else if(PlayerPrefs.GetInt("selected")==2)
        {
            target = car2.transform;
            car1.SetActive(false);
            Jeap.SetActive(false);
            bike.SetActive(false);
            car5.SetActive(false);
            Anim_jeap.SetActive(false);
        }
        else if(PlayerPrefs.GetInt("selected")==3)
        {
            target = Jeap.transform;
            car1.SetActive(false);
            car2.SetActive(false);
            bike.SetActive(false);
            car5.SetActive(false);
            Anim_jeap.SetActive(false);
        }
		else if(PlayerPrefs.GetInt("selected")==4)
        {
            target = bike.transform;
            car1.SetActive(false);
            car2.SetActive(false);
            Jeap.SetActive(false);
            car5.SetActive(false);
            Anim_jeap.SetActive(false);
        }
		else if(PlayerPrefs.GetInt("selected")==5)
        {
            target = car5.transform;
            car1.SetActive(false);
            car2.SetActive(false);
            Jeap.SetActive(false);
            bike.SetActive(false);
            Anim_jeap.SetActive(false);
        }
		else if(PlayerPrefs.GetInt("selected")==6)
        {
            target = Anim_jeap.transform;
            car1.SetActive(false);
            car2.SetActive(false);
            Jeap.SetActive(false);
            bike.SetActive(false);
            car5.SetActive(false);
        }
        // Update reads this cached transform, so Start must run first.
        thisTransform = transform;
    }
    
    // Update is called once per frame
    public virtual void  Update ()
    {
        // Jumps straight to the target with no easing. Keeping z means a camera at z -10 stays at
        // -10.
        thisTransform.position = new Vector3(target.position.x,target.position.y,thisTransform.position.z);
    }
}
