/*
 * Scatters a flat cloud of capsule bodies around this object and pulls them toward it every frame.
 * Start replaces the array Awake sized with clones of a temporary capsule template, each given a
 * gravity-free Rigidbody, a random scale and material, and a fading trail. Update then pushes each
 * clone along its own forward axis and adds an inverse-square pull toward this transform.
 */
using UnityEngine;  
  
public partial class Orbitters : MonoBehaviour  
{  
    public int gbCount = 500;  
    public int maxRadius = 200;  
    public Material[] mats;
    public Material trailMat;
    public GameObject[] gb;
  
    void Awake()  
    {  
        gb = new GameObject[gbCount];  
   }  
  
    void Start()  
    {  
        gb = CreateGb(gbCount, maxRadius);  
    }  
  
    public GameObject[] CreateGb(int count, int radius)  
    {  
        GameObject pref = GameObject.CreatePrimitive(PrimitiveType.Capsule);  
        pref.AddComponent<Rigidbody>().useGravity = false;  
        gb = new GameObject[count];
        for (int k = 0; k < count; k++)  
        {  
            GameObject go = Object.Instantiate(pref);  
            // Integer Random.Range excludes its maximum, so offsets lie in [-radius, radius-1]
            // horizontally and [-10, 9] vertically.
            go.transform.position = transform.position + new Vector3(Random.Range(-radius, radius), Random.Range(-10, 10), Random.Range(-radius, radius));  
            go.transform.localScale *= Random.Range(0.5f, 1.0f);  
            go.GetComponent<Renderer>().material = mats[Random.Range(0, mats.Length)];  
            TrailRenderer line = go.AddComponent<TrailRenderer>();  
            line.time = 1;  
            line.startWidth = 0.1f;  
            line.endWidth = 0f;  
            line.material = trailMat;  
            line.startColor = new Color(1, 1, 0, 0.1f);  
            line.endColor = new Color(0, 0, 0, 0);  
            gb[k] = go;  
   }  
        // Only the template is destroyed here, and each clone keeps its own components.
        Destroy(pref);  
        return gb;  
    }  
  
    void Update()  
    {  
        foreach (GameObject go in gb)  
        {  
            Vector3 dir = transform.position - go.transform.position;  
            float dist = dir.magnitude;  
            // Example: with both x scales at 1 and a distance of 10, the pull is 6.7*60/100 =
            // 4.02.
            float G = 6.7f * (transform.localScale.x * go.transform.localScale.x * 60) / (dist * dist);  
            Vector3 Grav = dir.normalized * G;  
            go.transform.GetComponent<Rigidbody>().AddForce(go.transform.forward, ForceMode.Acceleration);  
            go.transform.GetComponent<Rigidbody>().AddForce(Grav, ForceMode.Acceleration); 
        }  
}  
}  
