/*
 * Counts bug-tagged trigger entries in a static score that all instances share, and shows it with
 * OnGUI.
 */
using UnityEngine;

public class plainscollecting : MonoBehaviour {
        public static int score = 0;
		
public virtual void OnTriggerEnter (Collider other) {
			if (other.tag == "bug") {
			// This caps the count: once score reaches 9999999, later bugs add nothing.
			if (score < 9999999) {
			score+=1;
			}
			}
			
			
			
		}
         public virtual void OnGUI () {

            GUI.Label (new Rect (20, 20, 130, 30), "Bugs:" + score);
            GUI.Label (new Rect (50, 100, 130, 30), "");
        }         
	}
