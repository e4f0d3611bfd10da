/*
 * Changes this object's material alpha every frame, raising it by 0.3 per second while disappear
 * is true and otherwise lowering it by 0.5 per second.
 */
using UnityEngine;using System.Collections;[System.Serializable]
public partial class ScreenFader:MonoBehaviour{public ScreenFader(){disappear=true;}public virtual void Update(){
	if(disappear){
        var color=this.renderer.material.color;
        // Starting from alpha 0, the 0.95 threshold checked below is reached after about 0.95 /
        // 0.3 ≈ 3.2 seconds.
        color.a+=0.3f*Time.deltaTime;
        this.renderer.material.color=color;
    }
    // Only an overlay that appears loads Menu, once it is nearly opaque.
    if(disappear&&this.renderer.material.color.a>=0.95f){Application.LoadLevel("Menu");
	}
    if(!disappear){
        var fadedColor=this.renderer.material.color;
        fadedColor.a-=0.5f*Time.deltaTime;
        this.renderer.material.color=fadedColor;
	}
}
public bool disappear;
public virtual void Main(){}}
