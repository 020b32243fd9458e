/*
 * Spawns copies of swordlist entries on a repeating timer, each at its source's starting x with a
 * random y and a random uniform scale.
 */
using UnityEngine;

public class respown : MonoBehaviour
{
    public GameObject[] swordlist;
    public float start;
    public float timee;
    
    /// <summary>
    /// Filled once in Start, so later moves of the source objects don't change spawn x.
    /// </summary>
    private Vector2[] originalPositions;

    void Start()
    {
        StoreOriginalPositions();

        
        // First spawn after start seconds, then every timee; positions are stored first because
        // Makesword reads them.
        InvokeRepeating("Makesword", start, timee);
    }
    
    void StoreOriginalPositions()
    {
        originalPositions = new Vector2[swordlist.Length];

        for (int i = 0; i < swordlist.Length; i++)
        {
            originalPositions[i] = swordlist[i].transform.position;
        }
    }

    private int previousSwordIndex = -1;

public void Makesword()
{
    int randomIndex;
    do
    {
        randomIndex = Random.Range(0, swordlist.Length);
    } while (randomIndex == previousSwordIndex && swordlist.Length > 1);

    previousSwordIndex = randomIndex;

    
    float randomY = Random.Range(-1.6f, 1.6f);

    GameObject newSword = Instantiate(swordlist[randomIndex]);

    newSword.transform.position = new Vector2(originalPositions[randomIndex].x, randomY);

    
    float randomScale;
    // Entries 0 and 1 grow to at most 2.6 times size, all others up to 4.6.
    if (randomIndex == 0 || randomIndex == 1)
    {
        randomScale = Random.Range(1f, 2.6f);
    }
    else
    {
        randomScale = Random.Range(1f, 4.6f);
    }

    newSword.transform.localScale = new Vector3(randomScale, randomScale, randomScale);
}
}
