-- The tables and columns that the queries use. Times are minutes from midnight, and dates are
-- seconds from 1970-01-01 (DateTimeExt.ToTimestamp1970).
create table employee (
    EmployeeID integer primary key autoincrement,
    Username text not null unique collate nocase,
    Password text not null,
    IsManager integer not null default 0
);

create table wage_type (
    WageTypeID integer primary key autoincrement,
    WageTypeName text not null
);

create table hours_earned (
    HEID integer primary key autoincrement,
    EmployeeID integer not null references employee(EmployeeID),
    Date integer not null,
    OpenTime integer not null,
    CloseTime integer
);

create table work_schedule (
    EmployeeID integer not null references employee(EmployeeID),
    DayOfWeek integer not null,
    Shift integer not null,
    OpenTime integer not null,
    CloseTime integer not null,
    IsWorking integer not null
);

-- The first account, so that a new install can be signed into: admin, password admin (MD5).
insert into employee (Username, Password, IsManager) values ('admin', '21232f297a57a5a743894a0e4a801fc3', 1);
