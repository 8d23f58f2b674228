/*
 * Sends a named NavMesh agent toward a random point near where it stands, keeping its current
 * height. The random X and Z offsets are added to its present position, so each call picks a fresh
 * nearby target.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.EventSystems;
using System.Collections.Concurrent;
using UnityEngine.AI;
using UnityEngine.SceneManagement;
using LitJson;
using Vuforia;
namespace belvatec
{
    public class Artificial_Intelligence_function
    {

        /// <summary>
        /// 虛擬人AI定時行走系統
        /// </summary>
        /// <param name="Object">物件名稱</param>
        /// <param name="start_random_number_1">初始亂數X</param>
        /// <param name="start_random_number_2">尾聲亂數X</param>
        /// <param name="start_random_number_3">初始亂數Z</param>
        /// <param name="start_random_number_4">尾聲亂數Z</param>
        public static void Object_3D_AI_practice_function(string Object, int start_random_number_1, int start_random_number_2 , int start_random_number_3, int start_random_number_4)
        {
            GameObject DT = GameObject.Find(Object);    //搜尋gameObject名稱
            NavMeshAgent navAgent = DT.GetComponent<NavMeshAgent>();    //NavMesh元件
            Rigidbody Rigid = DT.GetComponent<Rigidbody>();    //獲取元件
            //移動值與最終值
            //移動的值
            float MoveX = (DT.transform.position.x);
            float MoveZ = (DT.transform.position.z);
            //最終值
            float Ultimate_value_1 = MoveX + UnityEngine.Random.Range(start_random_number_1 , start_random_number_2);
            // Random.Range with int bounds excludes the maximum. For example, bounds -5 and 5 give
            // whole offsets from -5 to 4, so from x = 10 the target x lies between 5 and 14.
            float Ultimate_value_2 = MoveZ + UnityEngine.Random.Range(start_random_number_3 , start_random_number_4);

            Vector3 targetVector3 = new Vector3(Ultimate_value_1 , DT.transform.position.y, Ultimate_value_2);
            // The destination is requested here and again in the condition below; the second
            // call's result only decides whether the log line runs.
            navAgent.SetDestination(targetVector3);

            if (navAgent.SetDestination(targetVector3))
            {
                // SetDestination returns false when the request cannot be made, for example when
                // the agent is not on a NavMesh. Only a successful request is logged.
                Debug.Log(targetVector3);
            }

        }
    }//公用函數庫-結束
}//命名空間-結束
