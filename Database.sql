CREATE TABLE emp (name varchar(50));
