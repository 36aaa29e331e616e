/*
 * Places random obstacles once, when the scene starts. Each of four spawn points gets its own
 * roll, which places one of four obstacle prefabs at that point's position with no rotation, or
 * places nothing. Because the rolls are independent, the same prefab can appear at several points.
 * Nothing more happens after startup, since Update is empty.
 */
using UnityEngine;

public class SpawnObstacles : MonoBehaviour
{
    /// <summary>
    /// Only each spawn point's position is read. Its rotation is ignored because obstacles are
    /// created with an identity rotation.
    /// </summary>
    public GameObject spawnPoint1;
    public GameObject spawnPoint2;
    public GameObject spawnPoint3;
    public GameObject spawnPoint4;

    /// <summary>
    /// Roll values 1 to 4 select Obstacle1 to Obstacle4 respectively, at whichever point was rolled
    /// for.
    /// </summary>
    public GameObject Obstacle1;
    public GameObject Obstacle2;
    public GameObject Obstacle3;
    public GameObject Obstacle4;

    /// <summary>
    /// Each field holds the latest roll for its matching spawn point and is read only inside Start.
    /// </summary>
    private int spawnAt1;
    private int spawnAt2;
    private int spawnAt3;
    private int spawnAt4;

    // Start is called before the first frame update
    void Start()
    {
        // Integer Random.Range excludes its upper bound, so rolls run from 1 to 5. A 5 matches no
        // branch and leaves this point empty, about one time in five. For example, a roll of 3
        // places Obstacle3 at spawnPoint1.
        spawnAt1 = Random.Range(1, 6);
        if (spawnAt1 == 1)
        {
           Instantiate(Obstacle1, spawnPoint1.transform.position, Quaternion.identity);
        }
        if (spawnAt1 == 2)
        {
            Instantiate(Obstacle2, spawnPoint1.transform.position, Quaternion.identity);
        }
        if (spawnAt1 == 3)
        {
           Instantiate(Obstacle3, spawnPoint1.transform.position, Quaternion.identity);
        }
        if (spawnAt1 == 4)
        {
            Instantiate(Obstacle4, spawnPoint1.transform.position, Quaternion.identity);
        }

        // Second point, rolled independently of the first with the same 1 to 5 mapping.
        spawnAt2 = Random.Range(1, 6);
        if (spawnAt2 == 1)
        {
            Instantiate(Obstacle1, spawnPoint2.transform.position, Quaternion.identity);
        }
        if (spawnAt2 == 2)
        {
            Instantiate(Obstacle2, spawnPoint2.transform.position, Quaternion.identity);
        }
        if (spawnAt2 == 3)
        {
            Instantiate(Obstacle3, spawnPoint2.transform.position, Quaternion.identity);
        }
        if (spawnAt2 == 4)
        {
            Instantiate(Obstacle4, spawnPoint2.transform.position, Quaternion.identity);
        }


        // Third point, same scheme and its own roll.
        spawnAt3 = Random.Range(1, 6);
        if (spawnAt3 == 1)
        {
            Instantiate(Obstacle1, spawnPoint3.transform.position, Quaternion.identity);
        }
        if (spawnAt3 == 2)
        {
            Instantiate(Obstacle2, spawnPoint3.transform.position, Quaternion.identity);
        }
        if (spawnAt3 == 3)
        {
            Instantiate(Obstacle3, spawnPoint3.transform.position, Quaternion.identity);
        }
        if (spawnAt3 == 4)
        {
            Instantiate(Obstacle4, spawnPoint3.transform.position, Quaternion.identity);
        }


        // Fourth point, same scheme. A roll of 5 here also leaves it empty.
        spawnAt4 = Random.Range(1, 6);
        if (spawnAt4 == 1)
        {
            Instantiate(Obstacle1, spawnPoint4.transform.position, Quaternion.identity);
        }
        if (spawnAt4 == 2)
        {
            Instantiate(Obstacle2, spawnPoint4.transform.position, Quaternion.identity);
        }
        if (spawnAt4 == 3)
        {
            Instantiate(Obstacle3, spawnPoint4.transform.position, Quaternion.identity);
        }
        if (spawnAt4 == 4)
        {
            Instantiate(Obstacle4, spawnPoint4.transform.position, Quaternion.identity);
        }
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
