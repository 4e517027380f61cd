/*
 * Checks the integer helpers for order-state flags and the flag operations on enumUserRole. Adding
 * a flag that is already set, or removing one that is not set, leaves the value unchanged.
 */
using System;
using ELRANO.Model;
using Xunit;
using static ELRANO.Model.PrisaliaEnum;

namespace Tests.ELRANOModel
{
    public class FlagHelperTests
    {
        [Fact]
        public void OrderStateAddRemoveHas()
        {
            // 1 with 已发货 added gives 9, and adding it again still gives 9, so the flag is set like
            // a bit with value 8 here rather than summed.
            int state = 1.OrderStateAdd(ecOrderState.已发货);
            Assert.Equal(9, state);
            Assert.True(state.OrderStateHas(ecOrderState.已发货));
            Assert.False(state.OrderStateHas(ecOrderState.已通知商户));
            Assert.Equal(9, state.OrderStateAdd(ecOrderState.已发货));
            Assert.Equal(1, state.OrderStateRemove(ecOrderState.已发货));
            Assert.Equal(9, state.OrderStateRemove(ecOrderState.已通知商户));
        }

        [Fact]
        public void UserRolePrivileges()
        {
            var role = enumUserRole.ShopOwner.AddPrivilege(enumUserRole.Tester);
            // With a combined mask, HasPrivilege holds only when the role has every flag in the
            // mask.
            Assert.True(role.HasPrivilege(enumUserRole.ShopOwner | enumUserRole.Tester));
            Assert.False(role.HasPrivilege(enumUserRole.ShopOwner | enumUserRole.ShopEmployee));
            Assert.True(role.IsShopKeeper() && role.IsTester());
            Assert.False(role.IsEmployee());
            role = role.RemovePrivilege(enumUserRole.ShopOwner).AddPrivilege(enumUserRole.ShopEmployee);
            Assert.True(role.IsEmployee() && role.IsTester());
            Assert.False(role.IsShopKeeper());
            // Removing a privilege that is not held returns an equal role.
            Assert.Equal(role, role.RemovePrivilege(enumUserRole.ShopOwner));
        }
    }
}
