/*
 * Pairs one BottleNeck value with a vote count and two callbacks that other components subscribe
 * to, so code holding the test can raise or lower quality for that bottleneck by invoking
 * increaseAction or decreaseAction. Reset drops every subscriber at once.
 */
using System;
using UnityEngine;

namespace dalvara.RTO
{
    /// <summary>
    /// 每一个BottleNeck都需要有这个东西
    /// </summary>
    public class BottleneckTest
    {
        #region Variables

        public BottleNeck bottleneck;
        int votes;

        public Action increaseAction;
        public Action decreaseAction;

        #endregion

        #region Constructors

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="my_BottleNeck">需要被测试的BottleNeck引用</param>
        public BottleneckTest(BottleNeck my_BottleNeck)
        {
            bottleneck = my_BottleNeck;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the votes.
        /// </summary>
        /// <value>The votes.</value>
        public int Votes
        {
            get
            {
                // Reads always return 0 to 10: a stored 15 is clamped, kept as 10 and returned.
                votes = Mathf.Clamp(votes, 0, 10);
                return votes;
            }

            set
            {
                votes = Mathf.Clamp(votes, 0, 10);
                // The incoming value is stored as given, so an out-of-range write is only clamped
                // on the next read.
                votes = value;
            }
        }

        #endregion

        #region Methods

        public void Reset()
        {
            increaseAction = null;
            decreaseAction = null;
        }

        #endregion
    }
}
