/*
 * Describes rotation and flip state as a list of MyPoint corners. GetOrgState gives the starting
 * points. The rotate, flip and ToRect methods take the list to act on, and Match turns a list back
 * into a sequence of OperationCmd values.
 */
using MovieMaker.Models.Model;
using MovieMaker.Models.Model.Timeline.States;
using System.Collections.Generic;

namespace MovieMaker.Infrastructure.Interfaces
{
    public interface IRotateFlipStateManager
    {
        /// <summary>
        /// 返回默认原点MyPoint集合
        /// </summary>
        /// <returns></returns>
        List<MyPoint> GetOrgState();
        void RotateUnWishClock(MyPoint centerMyPoint,double angle, List<MyPoint> listP);
        void AddFlipH(List<MyPoint> listP);
        void SubFlipH(List<MyPoint> listP);

        void AddFlipV(List<MyPoint> listP);
        void SubFlipV(List<MyPoint> listP);

        void ToRect(List<MyPoint> listP);

        /// <summary>
        /// 通过输入MyPoint集合匹配OperationCmd
        /// </summary>
        /// <param name="listP"></param>
        /// <returns></returns>
        IEnumerable<OperationCmd> Match(List<MyPoint> listP);
    }


}
