/*
 * RootCategories wraps a total count and an array of Category items. Each Category may hold a
 * ParentCategory that repeats only the parent's code and names, so following parentItem never goes
 * more than one step.
 */
using System;
namespace LORMETEC.GPLXTW.Integration.Models
{
    public class RootCategories
    {
        public int total { get; set; }
        public Category[] data { get; set; }
    }
    public class Category
    {
        public int dictItemId { get; set; }
        /// <summary>
        /// DateTime is not nullable, so an unset date reads as DateTime.MinValue.
        /// </summary>
        public DateTime createDate { get; set; }
        public DateTime modifiedDate { get; set; }
        public string itemCode { get; set; }
        public string itemName { get; set; }
        public string itemNameEN { get; set; }
        public string itemDescription { get; set; }
        public int level { get; set; }
        public int sibling { get; set; }
        public string treeIndex { get; set; }
        public ParentCategory parentItem { get; set; }

    }
    public class ParentCategory
    {
        public string itemCode { get; set; }
        public string itemName { get; set; }
        public string itemNameEN { get; set; }
    }
}
