/*
 * Places one obstacle at each of two spawn points when the object starts, picking independently
 * for each point between the two obstacle prefabs with equal chance.
 */
using UnityEngine;

public class SpawnOtherObstacles : MonoBehaviour
{
    public GameObject spawnPoint5;
    public GameObject spawnPoint6;
    public GameObject Obstacle5;
    public GameObject Obstacle6;
    private int spawnAt5;
    private int spawnAt6;
    // Start is called before the first frame update
    void Start()
    {
        // The integer overload of Random.Range excludes its upper bound, so this yields only 5 or
        // 6, and exactly one of the two branches below runs.
        spawnAt5 = Random.Range(5,7);
        if(spawnAt5 == 5)
        {
            Instantiate(Obstacle5,spawnPoint5.transform.position,Quaternion.identity);
        }
        if(spawnAt5 == 6)
        {
            Instantiate(Obstacle6,spawnPoint5.transform.position,Quaternion.identity);
        }
        spawnAt6 = Random.Range(5,7);
        if(spawnAt6 == 5)
        {
            Instantiate(Obstacle5,spawnPoint6.transform.position,Quaternion.identity);
        }
        if(spawnAt6 == 6)
        {
            Instantiate(Obstacle6,spawnPoint6.transform.position,Quaternion.identity);
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
