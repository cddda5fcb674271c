/*
 * Each frame, this object's local rotation is set so that it faces directly away from target.
 */
using UnityEngine;


public class RearLookAt : MonoBehaviour
{
    public Transform target;

   void Update()
        {

        // Both positions are local, so they agree only when both objects share a parent.
        Vector3 relativePos = this.transform.localPosition - target.localPosition;

        Quaternion rotation = Quaternion.LookRotation(relativePos);

        this.transform.localRotation = rotation;
    }
}
