/*
 * Runs a drag-and-drop word puzzle in which four answer slots get the characters of a string and a
 * pile of loose cubes is spawned carrying those characters. Each frame the controller calls
 * UnifyUpdate. It raycasts the first touch to pick up an unlocked cube and tracks which matching
 * slot the cube hovers over. On release it either drops the cube back to the table or snaps it
 * into the slot, locking both and sending an event so the controller can count solved slots.
 * followObj and matchAnswer carry the drag between frames, and ClearMatch must run before
 * GenerateMatch to remove the previous round's cubes.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;


public class CubesHandler : MonoBehaviour
{
    public List<AnswerCube> answers = new List<AnswerCube>();
    public GameObject PrefabCube;
    public Camera mainCamera;

    List<WordCube> cubesList = new List<WordCube>();
    WordCube followObj;
    AnswerCube matchAnswer;
    Tween tweenMove, tweenRotate;

    /// <summary>
    /// matchStr needs at least four characters and answers at least four entries; only the first
    /// four of each are used.
    /// </summary>
    public void GenerateMatch(string matchStr)
    {
        char[] chars = new char[4];
        for (int i = 0; i <= 3; i++)
        {
            answers[i].gameObject.SetActive(true);
            chars[i] = matchStr[i];
            answers[i].SetWord(chars[i].ToString());
        }

        if (PrefabCube != null)
        {
            // The first four cubes carry the four answer characters in order, so every slot has a
            // matching cube; each extra cube copies chars[0], chars[1] or chars[2], since the
            // upper bound of the int Random.Range is exclusive.
            for (int i = 0; i < GlobalTemplate.Dic()["text_num"].goobal_num; i++)
            {
                GameObject cube = Instantiate(PrefabCube);
                cube.GetComponent<WordCube>().SetWord((i <= 3) ? chars[i].ToString() : chars[UnityEngine.Random.Range(0, 3)].ToString());
                cube.transform.SetParent(transform);
                cube.transform.localScale = Vector3.one;

                // Reseeding here drives the rotation and position rolls below, and the next
                // iteration's character pick also uses this seed.
                UnityEngine.Random.InitState((int)Time.time + i);

                cube.transform.localRotation = Quaternion.Euler(new Vector3(UnityEngine.Random.Range(0, 90), UnityEngine.Random.Range(0, 90), UnityEngine.Random.Range(0, 90)));

                // Cubes spawn at local height -49, the same height a released cube slides back to.
                cube.transform.localPosition = new Vector3(UnityEngine.Random.Range(-3.5f, 3.5f), -49f, UnityEngine.Random.Range(-108f, -102f));

                cubesList.Add(cube.GetComponent<WordCube>());
            }
        }
    }

    /// <summary>
    /// Destroys every spawned cube and unlocks all answer slots so the next GenerateMatch starts
    /// from an empty table.
    /// </summary>
    public void ClearMatch()
    {
        for (int i = 0; i < cubesList.Count; i++)
        {
            Destroy(cubesList[i].gameObject);
        }

        cubesList.Clear();

        for (int i = 0; i < answers.Count; i++)
        {
            answers[i].isLock = false;
        }
    }

    public void UnifyUpdate(float deltaTime)
    {
        //手指落下或移动的过程中
       if (Input.touchCount > 0 && (Input.touches[0].phase == TouchPhase.Moved || Input.touches[0].phase == TouchPhase.Began))
        {
            //射线
            Ray ray = mainCamera.ScreenPointToRay(Input.touches[0].position);
            RaycastHit hit;

            // Only colliders on the WordBox layer within 10 units are hit, so the held cube's
            // collider is disabled below to let the ray reach whatever lies under it.
            if (Physics.Raycast(ray, out hit, 10f, 1 << LayerMask.NameToLayer("WordBox")))
            {
                // A cube is grabbed only while nothing is held; a locked cube is made kinematic
                // but is not picked up.
                if (followObj == null && hit.collider.tag == "WordCube")
                {
                    hit.collider.GetComponent<Rigidbody>().isKinematic = true;
                    var block = hit.collider.GetComponent<WordCube>();
                    if (block.isLock == false)
                    {
                        followObj = block;
                        followObj.GetComponent<BoxCollider>().enabled = false;

                        // The grabbed cube turns back to zero rotation and grows to 1.2 times its
                        // size over half a second.
                        tweenRotate = followObj.transform.DORotate(Vector3.zero, 0.5f);
                        followObj.transform.DOScale(Vector3.one * 1.2f, 0.5f);
                    }
                }
                else if (followObj != null && hit.collider.tag == "AnswerCube")
                {
                    //判断答案
                    AnswerCube answerBlock = hit.collider.transform.GetComponent<AnswerCube>();

                    // matchAnswer is kept only while the ray is over an unlocked slot with the
                    // same character; any other slot or surface clears it, so release acts on the
                    // last valid target hovered.
                    if (answerBlock.isLock == false && answerBlock.word == followObj.word)
                    {
                        matchAnswer = answerBlock;
                    }
                    else
                    {
                        matchAnswer = null;
                    }
                }else if(matchAnswer != null)
                {
                    matchAnswer = null;
                }

                if (followObj != null)
                {
                    Debug.DrawLine(Camera.main.ScreenToWorldPoint(hit.point), followObj.transform.position, Color.red, 2f);
                    // The held cube follows the hit point in x and z at a fixed world height of
                    // -47.
                    followObj.transform.position = new Vector3(hit.point.x, -47f, hit.point.z);
                }
            }
        }

        //手指抬起过程中
        if (Input.touchCount > 0 && Input.touches[0].phase == TouchPhase.Ended)
        {
            // Any running tween is stopped first so it cannot pull against the release animation.
            if (tweenMove != null)
            {
                tweenMove.Kill();
                tweenMove = null;
            }

            if (tweenRotate != null)
            {
                tweenRotate.Kill();
                tweenRotate = null;
            }

            // Without a matching slot the cube slides back to local height -49 with z kept at or
            // above -109, its physics and collider return, and its scale goes back to 1.
            if ((followObj != null && matchAnswer == null) || (matchAnswer != null &&followObj.word != matchAnswer.word))
            {
                followObj.transform.DOLocalMove(new Vector3(followObj.transform.localPosition.x, -49f, Mathf.Max(-109f, followObj.transform.localPosition.z)),0.5f);
                followObj.GetComponent<Rigidbody>().isKinematic = false;
                followObj.GetComponent<BoxCollider>().enabled = true;
                followObj.transform.DOScale(Vector3.one ,0.5f);
                followObj = null;
                matchAnswer = null;
            }
            else if(followObj != null && matchAnswer != null &&followObj.word == matchAnswer.word)
            {
                // On a match the cube moves 0.13 below the slot's position and shrinks to 0.75,
                // and both are locked so neither can be used again this round.
                followObj.transform.DOMove(matchAnswer.transform.position + new Vector3(0, -0.13f, 0), 0.5f);
                followObj.transform.DOScale(Vector3.one * 0.75f, 0.5f);

                followObj.isLock = true;
                matchAnswer.SetLock();

                WJSound2D.PlayEffect(SoundTemplate.Dic()["Common:sound_right"].Name,
                    SoundTemplate.Dic()["Common:sound_right"].IsLoop,
                    SoundTemplate.Dic()["Common:sound_right"].Volume,
                    SoundTemplate.Dic()["Common:sound_right"].Delay);

                
                // WordCubePuzzelGameController counts this event and ends the round as won after
                // the fourth.
                EventManager.DispatchEvent(GameEvents.EVENT_GAMEMODE3_SOLVEONE);

                followObj = null;
                matchAnswer = null;
            }
        }
    }
}
